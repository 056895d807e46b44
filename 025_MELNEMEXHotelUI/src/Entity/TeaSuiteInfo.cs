using System;

namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// 茶楼房间（茶台）
    /// </summary>
    [Serializable]
    public class TeaSuiteInfo
    {
        public int ID { get; set; }
        public string RoomNo { get; set; }
        public string RoomType { get; set; }
        public TeaSuiteStatus Status { get; set; }
        public string Note { get; set; }
    }
}
