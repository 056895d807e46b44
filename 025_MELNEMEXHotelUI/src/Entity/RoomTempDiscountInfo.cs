using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class RoomTempDiscountInfo
    {
        public int ID { get; set; }
    }
}
