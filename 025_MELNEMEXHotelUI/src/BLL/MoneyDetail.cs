using System.Data;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 收银流水
    /// </summary>
    public class MoneyDetail : BaseBLL<MoneyDetailInfo>
    {
        /// <summary>
        /// 按条件（Where 子句）列出收银流水，以报表所用的字段名列出；付款方式取该订单结账单的付款方式
        /// </summary>
        public DataTable GetMoneyDetailReport(string where)
        {
            return HotelDb.GetDataTable(@"SELECT * FROM (SELECT m.ID, m.OrderNo AS PayNo, m.RoomNo, m.CustomerName, IFNULL(b.PayType, m.ActType) AS PayType, m.Amount, 0 AS Deposit,
    m.Amount AS ConsumeAmount, 0 AS DiscountAmount, m.Amount AS ActualAmount, m.SourceOpertor AS Payer, m.Opertor AS Creator, m.AddDate AS CreateTime,
    m.Remark AS Note FROM MoneyDetail m LEFT JOIN [Order] o ON o.OrderNo = m.OrderNo LEFT JOIN RoomBill b ON b.Order_ID = o.ID) v " + where + " ORDER BY ID");
        }
    }
}
