using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class KTVOtherIncomeInfo
    {
        public int ID { get; set; }
        public string Project { get; set; }
        public string OperateType { get; set; }
        public decimal Amount { get; set; }
        public string Creator { get; set; }
        public DateTime OperateDate { get; set; }
        public string Note { get; set; }
    }
}
