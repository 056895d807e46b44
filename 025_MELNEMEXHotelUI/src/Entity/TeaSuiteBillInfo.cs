using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class TeaSuiteBillInfo
    {
        public int ID { get; set; }
        public string BillNumber { get; set; }
        public int Order_ID { get; set; }
        public string RoomNo { get; set; }
        public decimal Amount { get; set; }
        public decimal PayMoney { get; set; }
        public string CheckStatus { get; set; }
        public string PayType { get; set; }
        public string Cashier { get; set; }
        public bool Invoice { get; set; }
        public DateTime CreateDate { get; set; }
        public string CustomerName { get; set; }
        public decimal Consumption { get; set; }
        public decimal OfferMoney { get; set; }
        public decimal Deposit { get; set; }
        public decimal KeepChange { get; set; }
        public decimal Cash { get; set; }
        public decimal Card { get; set; }
        public string CardNumber { get; set; }
        public decimal NationalCredit { get; set; }
        public string CreditCardNumber { get; set; }
        public decimal InterCredit { get; set; }
        public string InterCard { get; set; }
        public string Note { get; set; }
    }
}
