using System;

namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// KTV 开房单
    /// </summary>
    [Serializable]
    public class KTVOrderInfo
    {
        public int ID { get; set; }
        public string OrderNo { get; set; }
        public string RoomNo { get; set; }
        public string RoomType { get; set; }
        public string CaculateType { get; set; }
        public decimal Price { get; set; }
        public decimal BuyOutPrice { get; set; }
        public bool IsBuyOut { get; set; }
        public decimal AtLeaseMoney { get; set; }
        public decimal DepositMoney { get; set; }
        public int Persons { get; set; }
        public string CustomerName { get; set; }
        public DateTime BeginDate { get; set; }
        public string Waiter { get; set; }
        public bool IsCheckOut { get; set; }
        public DateTime CreateDate { get; set; }
        public string Createor { get; set; }
        public string Note { get; set; }
    }
}
