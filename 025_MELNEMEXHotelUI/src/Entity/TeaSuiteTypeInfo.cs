using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class TeaSuiteTypeInfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public string CaculateType { get; set; }
        public decimal AtLeaseMoney { get; set; }
        public decimal BuyOutPrice { get; set; }
        public int Persons { get; set; }
        public string Note { get; set; }
    }
}
