using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class KTVSuiteInfo
    {
        public int ID { get; set; }
        public string RoomNo { get; set; }
        public string RoomType { get; set; }
        public KTVSuiteStatus Status { get; set; }
        public string Region { get; set; }
        public string Waiter { get; set; }
        public string Note { get; set; }
    }
}
