using System;

namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// 茶楼收款明细
    /// </summary>
    [Serializable]
    public class TeaMoneyDetailInfo
    {
        public int ID { get; set; }
        public string BillNumber { get; set; }
        public string RoomNo { get; set; }
        public int Customer_ID { get; set; }
        public string CustomerName { get; set; }
        public string PayType { get; set; }
        public string CashierType { get; set; }
        public decimal Cash { get; set; }
        public DateTime PayDate { get; set; }
        public string Creator { get; set; }
        public string Note { get; set; }
    }
}
