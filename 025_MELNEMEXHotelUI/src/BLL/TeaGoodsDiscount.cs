using System.Collections.Generic;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 茶楼商品的客户等级折扣
    /// </summary>
    public class TeaGoodsDiscount : BaseBLL<TeaGoodsDiscountInfo>
    {
        public bool DeleteAll(int goodsId)
        {
            return HotelDb.ExecuteNonQuery("DELETE FROM TeaGoodsDiscount WHERE Goods_ID=@id",
                new Dictionary<string, object> { { "@id", goodsId } }) > 0;
        }
    }
}
