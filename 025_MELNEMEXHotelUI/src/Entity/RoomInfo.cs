using System;
using System.Collections.Generic;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class RoomInfo
    {
        public int ID { get; set; }
        public string RoomNo { get; set; }
        public string RoomType { get; set; }
        public RoomStatus Status { get; set; }
        public string Region { get; set; }
        public string RoomTelephone { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// 房间当前的订单（不保存到数据库）
        /// </summary>
        public OrderInfo Order { get; set; }
    }
}
