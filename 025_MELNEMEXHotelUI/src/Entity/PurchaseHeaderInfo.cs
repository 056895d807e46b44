using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class PurchaseHeaderInfo
    {
        public int ID { get; set; }
        public string PatchNo { get; set; }
        public DateTime OpDate { get; set; }
        public string OpID { get; set; }
        public string SupplierID { get; set; }
        public string DepID { get; set; }
        public string PayType { get; set; }
        public string CurrencyType { get; set; }
        public string OperationType { get; set; }
        public decimal Rounding { get; set; }
        public decimal Paid { get; set; }
        public decimal Duepay { get; set; }
        public decimal Received { get; set; }
        public string Note { get; set; }
    }
}
