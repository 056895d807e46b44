using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class KTVConsumerListInfo
    {
        public int ID { get; set; }
        public int Order_ID { get; set; }
        public string RoomNo { get; set; }
        public string ItemNo { get; set; }
        public string ItemName { get; set; }
        public string ItemType { get; set; }
        public decimal Price { get; set; }
        public double Quantity { get; set; }
        public decimal Discount { get; set; }
        public decimal DiscountPrice { get; set; }
        public decimal Amount { get; set; }
        public string Waiter { get; set; }
        public string Creator { get; set; }
        public DateTime BeginTime { get; set; }
    }
}
