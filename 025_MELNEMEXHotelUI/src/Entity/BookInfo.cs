using System;
using System.Collections.Generic;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class BookInfo
    {
        public int ID { get; set; }
        public string BookNo { get; set; }
        public string RoomNo { get; set; }
        public string CustomerName { get; set; }
        public string CustomerTel { get; set; }
        public string CustomerCompany { get; set; }
        public string Source { get; set; }
        public DateTime PreArrivalTime { get; set; }
        public bool IN { get; set; }
        public string Note { get; set; }
    }
}
