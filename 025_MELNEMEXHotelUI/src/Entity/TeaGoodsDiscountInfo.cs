using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class TeaGoodsDiscountInfo
    {
        public int ID { get; set; }
        public int Goods_ID { get; set; }
        public string CustomerGrade { get; set; }
        public decimal Price { get; set; }
        public double DiscountRate { get; set; }
        public decimal DiscountPrice { get; set; }
    }
}
