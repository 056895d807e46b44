using System;
using System.Collections.Generic;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class GoodsTypeInfo
    {
        public int ID { get; set; }
        public string GoodsType { get; set; }
    }
}
