using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class ManufactureInfo
    {
        public int ID { get; set; }
    }
}
