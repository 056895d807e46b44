using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class KTVGoodsInfo
    {
        public int ID { get; set; }
        public string ItemNo { get; set; }
        public string Name { get; set; }
        public string GoodsType { get; set; }
        public string UnitName { get; set; }
        public decimal Price { get; set; }
        public decimal UnitCost { get; set; }
        public int StockQuantity { get; set; }
        public int AlarmQuantity { get; set; }
        public double DuralDays { get; set; }
        public bool Flag { get; set; }
        public string Note { get; set; }
    }
}
