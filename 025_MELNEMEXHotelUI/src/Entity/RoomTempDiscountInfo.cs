using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class RoomTempDiscountInfo
    {
        public int ID { get; set; }
        public string PriceID { get; set; }
        public string RoomNo { get; set; }
        public double DiscountRate { get; set; }
        public DateTime CreateDate { get; set; }
        public string Remark { get; set; }
    }
}
