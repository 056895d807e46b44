using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class KTVOtherIncome : BaseBLL<KTVOtherIncomeInfo>
    {
        public DataTable GetTradeDetail(DateTime start, DateTime end, bool income)
        {
            return TradeReport.OtherIncome("KTVOtherIncome", start, end, income);
        }

        /// <summary>
        /// 按条件（Where 子句）列出其它收入，以列表所用的字段名列出
        /// </summary>
        public DataTable GetOtherIncomeReport(string where)
        {
            return HotelDb.GetDataTable(@"SELECT * FROM (SELECT ID, ID AS HandNo, OperateType, Project AS Memo, '' AS Dept_ID, Amount AS Amont,
    Creator, Note AS Content, OperateDate AS OperateTime, Creator AS OperateMan, OperateDate AS CreateTime FROM KTVOtherIncome) v " + where + " ORDER BY ID");
        }
    }
}
