using System;

namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// 茶楼计费方式
    /// </summary>
    [Serializable]
    public class TeaCaculteTypeInfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
    }
}
