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

        /// <summary>
        /// 新的结账单号：CL + 日期 + 当天的序号
        /// </summary>
        public string GetNewBillNumber()
        {
            string prefix = "CL" + DateTime.Now.ToString("yyyyMMdd");
            object count = HotelDb.ExecuteScalar("SELECT COUNT(*) FROM TeaSuiteBill WHERE BillNumber LIKE @prefix",
                new Dictionary<string, object> { { "@prefix", prefix + "%" } });
            return prefix + (Convert.ToInt32(count) + 1).ToString("000");
        }

        /// <summary>
        /// 茶台结账：保存结账单，结清开台单，茶台改为空闲
        /// </summary>
        public bool Checkout(TeaSuiteBillInfo bill, TeaOrderInfo order)
        {
            if (order == null)
            {
                return false;
            }
            bill.Order_ID = order.ID;
            bill.RoomNo = order.RoomNo;
            if (string.IsNullOrEmpty(bill.BillNumber))
            {
                bill.BillNumber = GetNewBillNumber();
            }
            if (!Insert(bill))
            {
                return false;
            }
            order.IsCheckOut = true;
            BLLFactory<TeaOrder>.Instance.Update(order, order.ID);
            return HotelDb.ExecuteNonQuery("UPDATE TeaSuite SET Status=@status WHERE RoomNo=@room",
                new Dictionary<string, object> { { "@status", (int)TeaSuiteStatus.Empty }, { "@room", order.RoomNo } }) > 0;
        }

        /// <summary>
        /// 开台单已结的金额（它的结账单的实收合计）
        /// </summary>
        public decimal GetTotalMoney(int orderId)
        {
            return Convert.ToDecimal(HotelDb.ExecuteScalar("SELECT IFNULL(SUM(PayMoney), 0) FROM TeaSuiteBill WHERE Order_ID=@id",
                new Dictionary<string, object> { { "@id", orderId } }));
        }

        /// <summary>
        /// 茶台当前开台单已付的金额（押金）
        /// </summary>
        public decimal GetRoomPaiedMoney(string roomNo)
        {
            TeaOrderInfo order = BLLFactory<TeaOrder>.Instance.GetCurrentOrder(roomNo);
            return order == null ? 0 : order.DepositMoney;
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
