using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class KTVSuiteBillInfo
    {
        public int ID { get; set; }
        public string BillNumber { get; set; }
        public int Order_ID { get; set; }
        public string RoomNo { get; set; }
        public decimal Amount { get; set; }
        public decimal PayMoney { get; set; }
        public decimal ReceivedMoney { get; set; }
        public string CheckStatus { get; set; }
        public string PayType { get; set; }
        public string Cashier { get; set; }
        public bool Invoice { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
