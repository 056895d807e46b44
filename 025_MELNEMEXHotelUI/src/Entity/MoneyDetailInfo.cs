using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class MoneyDetailInfo
    {
        public int ID { get; set; }
        public string OrderNo { get; set; }
        public string RoomNo { get; set; }
        public string CustomerName { get; set; }
        public string ActType { get; set; }
        public decimal Amount { get; set; }
        public DateTime AddDate { get; set; }
        public string Opertor { get; set; }
        public string SourceOpertor { get; set; }
        public string Remark { get; set; }
    }
}
