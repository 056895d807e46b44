using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class PurchaseDetailInfo
    {
        public int ID { get; set; }
    }
}
