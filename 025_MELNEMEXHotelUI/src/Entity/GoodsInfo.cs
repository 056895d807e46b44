using System;
using System.Collections.Generic;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class GoodsInfo
    {
        public int ID { get; set; }
        public string ItemNo { get; set; }
        public string Name { get; set; }
        public string GoodsType { get; set; }
        public string Unit { get; set; }
        public decimal Price { get; set; }
        public int StockQuantity { get; set; }
    }
}
