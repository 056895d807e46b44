using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class MoneyDetailInfo
    {
        public int ID { get; set; }
    }
}
