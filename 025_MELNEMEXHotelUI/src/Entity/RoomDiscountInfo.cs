using System;
using System.Collections.Generic;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class RoomDiscountInfo
    {
        public int ID { get; set; }
        public string RoomType { get; set; }
        public string CustomerGrade { get; set; }
        public decimal Price { get; set; }
        public double DiscountRate { get; set; }
        public decimal DiscountPrice { get; set; }
    }
}
