using System;

namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// KTV 包厢预订
    /// </summary>
    [Serializable]
    public class KTVBookInfo
    {
        public int ID { get; set; }
        public string BookNo { get; set; }
        public string RoomNo { get; set; }
        public string CustomerName { get; set; }
        public string CustomerTel { get; set; }
        public DateTime PreArrivalTime { get; set; }
        public DateTime PreOffTime { get; set; }
        public DateTime RetentionTime { get; set; }
        public bool IN { get; set; }
        public string Note { get; set; }
    }
}
