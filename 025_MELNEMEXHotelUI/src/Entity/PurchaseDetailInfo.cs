using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class PurchaseDetailInfo
    {
        public int ID { get; set; }
        public int PurchaseID { get; set; }
        public string ItemNo { get; set; }
        public string ItemName { get; set; }
        public string Unit { get; set; }
        public decimal Price { get; set; }
        public double Quantity { get; set; }
        public decimal Amount { get; set; }
        public double Discount { get; set; }
        public decimal DiscountAmount { get; set; }
        public int DuralDays { get; set; }
        public DateTime Expired { get; set; }
    }
}
