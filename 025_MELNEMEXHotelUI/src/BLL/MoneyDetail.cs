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
        /// 按条件（Where 子句）列出收银流水，以报表所用的字段名列出
        /// </summary>
        public DataTable GetMoneyDetailReport(string where)
        {
            return HotelDb.GetDataTable(@"SELECT * FROM (SELECT ID, OrderNo AS PayNo, RoomNo, CustomerName, ActType AS PayType, Amount, 0 AS Deposit,
    Amount AS ConsumeAmount, 0 AS DiscountAmount, Amount AS ActualAmount, SourceOpertor AS Payer, Opertor AS Creator, AddDate AS CreateTime,
    Remark AS Note FROM MoneyDetail) v " + where + " ORDER BY ID");
        }
    }
}
