using System.Collections.Generic;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 茶楼商品
    /// </summary>
    public class TeaGoods : BaseBLL<TeaGoodsInfo>
    {
        public List<TeaGoodsInfo> FindByName(string name)
        {
            return Find(string.Format("Name LIKE '%{0}%'", (name ?? "").Replace("'", "''")));
        }

        /// <summary>
        /// 商品的各客户等级折扣
        /// </summary>
        public List<TeaGoodsDiscountInfo> GetDiscountList(int goodsId)
        {
            return BLLFactory<TeaGoodsDiscount>.Instance.Find(string.Format("Goods_ID={0}", goodsId));
        }
    }
}
