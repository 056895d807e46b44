using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class RoomBillInfo
    {
        public int ID { get; set; }
        public string BillNo { get; set; }
        public string RoomId { get; set; }
        public int Order_ID { get; set; }
        public string CustomerName { get; set; }
        public decimal Amount { get; set; }
        public string PayType { get; set; }
        public decimal Paid { get; set; }
        public decimal Discount { get; set; }
        public decimal Deposit { get; set; }
        public decimal Change { get; set; }
        public decimal Payback { get; set; }
        public bool NoChange { get; set; }
        public bool IsOrder { get; set; }
        public bool Invoice { get; set; }
        public string Status { get; set; }
        public string CheckStatus { get; set; }
        public DateTime CheckOutDate { get; set; }
        public string OperatorName { get; set; }
        public string Remark { get; set; }
    }
}
