using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class KTVSuiteTypeInfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public string CaculateType { get; set; }
        public decimal AtLeaseMoney { get; set; }
        public decimal BuyOutPrice { get; set; }
    }
}
