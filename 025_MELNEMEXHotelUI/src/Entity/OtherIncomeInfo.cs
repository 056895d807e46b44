using System;
using System.Collections.Generic;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class OtherIncomeInfo
    {
        public int ID { get; set; }
        public string Project { get; set; }
        public string OperateType { get; set; }
        public string Unit { get; set; }
        public decimal Price { get; set; }
        public int Quantity { get; set; }
        public decimal Amount { get; set; }
        public DateTime OperateDate { get; set; }
        public string Operator { get; set; }
        public DateTime LastUpdated { get; set; }
        public string Note { get; set; }
    }
}
