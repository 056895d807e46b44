using System;

namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// 茶楼房间预约
    /// </summary>
    [Serializable]
    public class TeaBookInfo
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Telephone { get; set; }
        public string RoomNo { get; set; }
        public string RoomTypeId { get; set; }
        public string RoomTypeName { get; set; }
        public decimal Price { get; set; }
        public DateTime BookStime { get; set; }
        public DateTime BookEtime { get; set; }
        public bool BookIn { get; set; }
        public string Note { get; set; }
        public string Creator { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
