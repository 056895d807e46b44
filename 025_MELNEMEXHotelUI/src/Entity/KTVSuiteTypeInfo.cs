using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class KTVSuiteTypeInfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
    }
}
