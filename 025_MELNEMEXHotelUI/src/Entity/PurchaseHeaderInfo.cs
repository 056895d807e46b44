using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class PurchaseHeaderInfo
    {
        public int ID { get; set; }
    }
}
