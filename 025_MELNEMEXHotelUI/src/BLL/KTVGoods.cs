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
        /// 退货：库存按数量改变（数量为负即减少）
        /// </summary>
        public bool RsyncStockNumber(string itemNo, string itemName, int quantity)
        {
            return UpdateStock(itemNo, itemName, quantity);
        }
    }
}
