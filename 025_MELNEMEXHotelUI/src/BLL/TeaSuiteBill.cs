using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class TeaSuiteBill : BaseBLL<TeaSuiteBillInfo>
    {
        public Dictionary<string, decimal> GetTradeAmount(DateTime start, DateTime end)
        {
            return TradeReport.TradeAmount("茶楼", "TeaSuiteBill", "CreateDate", start, end);
        }

        public DataTable GetTradeDetail(DateTime start, DateTime end)
        {
            return TradeReport.Detail("TeaSuiteBill", "CreateDate", start, end);
        }

        public TeaSuiteBillInfo FindByBillNumber(string billNumber)
        {
            return FindSingle("BillNumber=@0", billNumber);
        }

        /// <summary>
        /// 按条件（Where 子句）列出结账单，以结账状态报表所用的字段名列出
        /// </summary>
        public DataTable GetCheckOutReport(string where)
        {
            return HotelDb.GetDataTable(@"SELECT * FROM (SELECT b.ID, b.BillNumber, b.RoomNo, b.CheckStatus, IFNULL(o.Persons, 0) AS NoOfPerson,
    b.PayMoney, b.Amount AS RestMoney, b.Invoice, b.PayType, b.Cashier AS ChargeRegisterName, o.CreateDate AS OpenTime, b.CreateDate AS CloseTime,
    b.CreateDate AS CheckTime, o.Note AS Remark FROM TeaSuiteBill b LEFT JOIN TeaOrder o ON o.ID = b.Order_ID) v " + where + " ORDER BY ID");
        }

        public DataTable GetTradeCostDetail(DateTime start, DateTime end)
        {
            return TradeReport.CostDetail("TeaConsumerList", start, end);
        }
    }
}
