using System;
using System.Collections.Generic;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class RoomTypeInfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public decimal Price { get; set; }
        public decimal DayPrice { get; set; }
        public decimal HourPrice { get; set; }
        public decimal Deposit { get; set; }
        public bool AllowHour { get; set; }
        /// <summary>
        /// 已入住的房间数（由 RoomType.GetAll 统计）
        /// </summary>
        public int CheckInCount { get; set; }
        public string Note { get; set; }
    }
}
