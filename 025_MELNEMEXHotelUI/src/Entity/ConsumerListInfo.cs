using System;
using System.Collections.Generic;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class ConsumerListInfo
    {
        public int ID { get; set; }
        public int Order_ID { get; set; }
        public string RoomNo { get; set; }
        public string ItemNo { get; set; }
        public string ItemName { get; set; }
        public string ItemType { get; set; }
        public string Unit { get; set; }
        public decimal Price { get; set; }
        public double Discount { get; set; }
        public double DiscountRate { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal Taxes { get; set; }
        public string PriceID { get; set; }
        public string ConsumeReasonID { get; set; }
        public decimal DiscountPrice { get; set; }
        public double Quantity { get; set; }
        public decimal Amount { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime EndTime { get; set; }
        public string Waiter { get; set; }
        public string Creator { get; set; }
        public string Note { get; set; }
    }
}
