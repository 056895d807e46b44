using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class TeaOtherIncomeInfo
    {
        public int ID { get; set; }
        public string Project { get; set; }
        public decimal Amount { get; set; }
        public DateTime OperateDate { get; set; }
        public string Note { get; set; }
    }
}
