using System;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class KTVGoodsTypeInfo
    {
        public int ID { get; set; }
        public string GoodsType { get; set; }
    }
}
