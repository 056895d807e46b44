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
        /// 某类别的商品
        /// </summary>
        public List<TeaGoodsInfo> FindByGoodsType(string goodsType)
        {
            return baseDal.ToList(MELNEMEX.Hotel.DALSQLite.HotelDb.GetDataTable("SELECT * FROM TeaGoods WHERE TypeID=@type ORDER BY ID",
                new Dictionary<string, object> { { "@type", goodsType } }));
        }

        /// <summary>
        /// 改变商品库存（按商品编号；数量为负即减少）
        /// </summary>
        public bool UpdateStock(string itemNo, string itemName, int quantity)
        {
            return MELNEMEX.Hotel.DALSQLite.HotelDb.ExecuteNonQuery("UPDATE TeaGoods SET Stock=Stock+@quantity WHERE ID=@id OR Name=@name",
                new Dictionary<string, object> { { "@quantity", quantity }, { "@id", itemNo }, { "@name", itemName } }) > 0;
        }

        /// <summary>
        /// 商品的各客户等级折扣
        /// </summary>
        public List<TeaGoodsDiscountInfo> GetDiscountList(int goodsId)
        {
            return BLLFactory<TeaGoodsDiscount>.Instance.Find(string.Format("Goods_ID={0}", goodsId));
        }
    

        /// <summary>
        /// 减少库存
        /// </summary>
        public bool ReduceStock(string itemNo, string itemName, int quantity)
        {
            return UpdateStock(itemNo, itemName, -quantity);
        }

        /// <summary>
        /// 退货：库存按数量改变（数量为负即减少）
        /// </summary>
        public bool RsyncStockNumber(string itemNo, string itemName, int quantity)
        {
            return UpdateStock(itemNo, itemName, quantity);
        }
    }
}
