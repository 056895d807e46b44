using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class ManufactureInfo
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
