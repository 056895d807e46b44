using System;

namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// KTV 计费方式
    /// </summary>
    [Serializable]
    public class KTVCaculteTypeInfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
    }
}
