using System;

namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// 全部房间按状态的统计
    /// </summary>
    [Serializable]
    public class RoomStatusInfo
    {
        public int All { get; set; }
        public int Availables { get; set; }
        public int Occupies { get; set; }
        public int BookIns { get; set; }
        public int Contracts { get; set; }
        public int Stops { get; set; }
        public int Cleans { get; set; }
        public string InRoomRate { get; set; }
    }
}
