using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class RoomBillInfo
    {
        public int ID { get; set; }
    }
}
