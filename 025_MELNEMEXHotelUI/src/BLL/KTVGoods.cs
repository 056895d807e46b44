using System.Collections.Generic;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// KTV 商品与库存
    /// </summary>
    public class KTVGoods : BaseBLL<KTVGoodsInfo>
    {
        /// <summary>
        /// 改变商品库存（数量为负即减少）
        /// </summary>
        public bool UpdateStock(string itemNo, string itemName, int quantity)
        {
            return HotelDb.ExecuteNonQuery("UPDATE KTVGoods SET StockQuantity=StockQuantity+@quantity WHERE ItemNo=@itemNo",
                new Dictionary<string, object> { { "@quantity", quantity }, { "@itemNo", itemNo } }) > 0;
        }
    

        /// <summary>
        /// 名称中含有所给文字的商品
        /// </summary>
        public List<KTVGoodsInfo> FindByName(string name)
        {
            return baseDal.ToList(HotelDb.GetDataTable("SELECT * FROM KTVGoods WHERE Name LIKE @name ORDER BY ID",
                new Dictionary<string, object> { { "@name", "%" + name + "%" } }));
        }

        /// <summary>
        /// 某类别的商品
        /// </summary>
        public List<KTVGoodsInfo> FindByGoodsType(string goodsType)
        {
            return baseDal.ToList(HotelDb.GetDataTable("SELECT * FROM KTVGoods WHERE GoodsType=@type ORDER BY ID",
                new Dictionary<string, object> { { "@type", goodsType } }));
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
