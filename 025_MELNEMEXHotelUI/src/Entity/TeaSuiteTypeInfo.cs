using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class TeaSuiteTypeInfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
    }
}
