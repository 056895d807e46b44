using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.DALSQLite;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 营业与成本统计的公共查询：按部门的结账单、消费记录和其它收入
    /// </summary>
    public static class TradeReport
    {
        private static Dictionary<string, object> Range(DateTime start, DateTime end)
        {
            return new Dictionary<string, object> { { "@start", start }, { "@end", end } };
        }

        /// <summary>
        /// 结账单在日期范围内的收入合计：键为“部门营业收入”
        /// </summary>
        public static Dictionary<string, decimal> TradeAmount(string dept, string table, string dateColumn, DateTime start, DateTime end)
        {
            object sum = HotelDb.ExecuteScalar(string.Format("SELECT SUM(Amount) FROM [{0}] WHERE {1}>=@start AND {1}<=@end", table, dateColumn), Range(start, end));
            return new Dictionary<string, decimal> { { dept + "营业收入", sum == null ? 0 : Convert.ToDecimal(sum) } };
        }

        /// <summary>
        /// 日期范围内的全部记录
        /// </summary>
        public static DataTable Detail(string table, string dateColumn, DateTime start, DateTime end)
        {
            return HotelDb.GetDataTable(string.Format("SELECT * FROM [{0}] WHERE {1}>=@start AND {1}<=@end ORDER BY {1}", table, dateColumn), Range(start, end));
        }

        /// <summary>
        /// 日期范围内按项目汇总的消费（数量、金额）
        /// </summary>
        public static DataTable CostDetail(string table, DateTime start, DateTime end)
        {
            return HotelDb.GetDataTable(string.Format("SELECT ItemName, SUM(Quantity) AS Quantity, SUM(Amount) AS Amount FROM [{0}] WHERE BeginTime>=@start AND BeginTime<=@end GROUP BY ItemName", table), Range(start, end));
        }

        /// <summary>
        /// 按给定条件汇总消费记录的各项目（成本分析）
        /// </summary>
        public static DataTable CostAnalyze(string table, string where)
        {
            string condition = string.IsNullOrWhiteSpace(where) ? "" : " " + where;
            return HotelDb.GetDataTable(string.Format("SELECT ItemType, ItemName, SUM(Quantity) AS Quantity, SUM(Amount) AS Amount FROM [{0}]{1} GROUP BY ItemType, ItemName", table, condition));
        }

        /// <summary>
        /// 其它收入（income 为真）或支出的记录
        /// </summary>
        public static DataTable OtherIncome(string table, DateTime start, DateTime end, bool income)
        {
            return HotelDb.GetDataTable(string.Format("SELECT * FROM [{0}] WHERE OperateDate>=@start AND OperateDate<=@end AND Amount{1}0", table, income ? ">=" : "<"), Range(start, end));
        }
    }
}
