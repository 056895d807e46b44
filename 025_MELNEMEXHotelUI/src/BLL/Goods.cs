using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 客房商品与库存
    /// </summary>
    public class Goods : BaseBLL<GoodsInfo>
    {
        public Goods()
        {
        }

        public Goods(string connectionString)
        {
        }

        public List<GoodsInfo> FindByGoodsType(string goodsType)
        {
            return Find(string.Format("GoodsType='{0}'", (goodsType ?? "").Replace("'", "''")));
        }

        public List<GoodsInfo> FindByName(string name)
        {
            return Find(string.Format("Name LIKE '%{0}%'", (name ?? "").Replace("'", "''")));
        }

        /// <summary>
        /// 全部商品类别
        /// </summary>
        public List<GoodsTypeInfo> GoodsTypeArrayList
        {
            get { return BLLFactory<GoodsType>.Instance.GetAll(); }
        }

        public List<GoodsInfo> GetGoodsInfoList(string goodsType)
        {
            return FindByGoodsType(goodsType);
        }

        /// <summary>
        /// 改变商品库存（数量为负即减少）
        /// </summary>
        public bool UpdateStock(string itemNo, string itemName, double quantity)
        {
            return HotelDb.ExecuteNonQuery("UPDATE Goods SET StockQuantity=StockQuantity+@quantity WHERE ItemNo=@itemNo",
                new Dictionary<string, object> { { "@quantity", quantity }, { "@itemNo", itemNo } }) > 0;
        }

        /// <summary>
        /// 退回商品：库存加回数量
        /// </summary>
        public bool Out(string itemNo, string itemName, int quantity)
        {
            return UpdateStock(itemNo, itemName, quantity);
        }

        /// <summary>
        /// 消费出库：从库存中减去数量（退货时数量为负即加回）；库存不足时不改动并返回 false
        /// </summary>
        public bool AddStockQuantiy(string itemNo, string goodsType, int quantity)
        {
            return HotelDb.ExecuteNonQuery("UPDATE Goods SET StockQuantity=StockQuantity-@quantity WHERE ItemNo=@itemNo AND StockQuantity>=@quantity",
                new Dictionary<string, object> { { "@quantity", quantity }, { "@itemNo", itemNo } }) > 0;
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
