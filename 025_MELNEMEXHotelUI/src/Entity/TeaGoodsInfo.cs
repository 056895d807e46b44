using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class TeaGoodsInfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string TypeID { get; set; }
        public string Unit { get; set; }
        public decimal Price { get; set; }
        public decimal CostPrice { get; set; }
        public int Stock { get; set; }
        public string Remark { get; set; }
    }
}
