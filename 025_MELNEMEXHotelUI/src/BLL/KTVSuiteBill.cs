using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class KTVSuiteBill : BaseBLL<KTVSuiteBillInfo>
    {
        public Dictionary<string, decimal> GetTradeAmount(DateTime start, DateTime end)
        {
            return TradeReport.TradeAmount("KTV", "KTVSuiteBill", "CreateDate", start, end);
        }

        public DataTable GetTradeDetail(DateTime start, DateTime end)
        {
            return TradeReport.Detail("KTVSuiteBill", "CreateDate", start, end);
        }

        /// <summary>
        /// 营业报表和结账状态报表的数据：结账单以报表所用的字段名列出
        /// </summary>
        private const string BusinessView = @"SELECT * FROM (SELECT ID, BillNumber, BillNumber AS WareName, RoomNo, RoomNo AS RoomNoDesc, CheckStatus AS BillStatus,
    CreateDate AS OrderDate, CreateDate AS JoinDate, CreateDate AS CheckOutTime, PayType, PayType AS Payway, Cashier, Cashier AS PayName,
    '' AS SaleMan, '' AS CoverArea, 0 AS ShareCost, 0 AS ServiceCost, 0 AS TaxCost, 0 AS DiscountCost, 0 AS OtherCost, Amount AS TotalCost,
    PayMoney AS PayedCost, 0 AS InvoiceAmount, 0 AS GiftCostTaxPrice, 0 AS FaDingJine, Amount AS NetAmount, Amount AS OriginalAmount,
    Amount AS PayMoney, PayMoney AS ReceiveMoney, 0 AS EMoney, 0 AS ZFBMoney, 0 AS CreditMoney, 0 AS AliPayMoney FROM KTVSuiteBill) v ";

        /// <summary>
        /// 签单报表：挂账的结账单，条件（Where 子句）可用 o.SigningDate、o.PayType、o.CreateBy、o.HotelUnit
        /// </summary>
        public DataTable GetSigningReport(string where)
        {
            return HotelDb.GetDataTable(@"SELECT * FROM (SELECT b.ID, b.BillNumber, b.RoomNo, IFNULL(k.CustomerName, '') AS CustomerName,
    b.CheckStatus AS SingedLabel, b.Amount AS TotalMoney, b.Amount - b.PayMoney AS SavingMoney, b.ReceivedMoney, b.CreateDate AS SigningDate,
    b.PayType, b.Cashier AS CreateBy, 1 AS HotelUnit FROM KTVSuiteBill b LEFT JOIN KTVOrder k ON k.ID = b.Order_ID
    WHERE b.CheckStatus IN ('Credit', 'OnCredit')) o " + where + " ORDER BY ID");
        }

        /// <summary>
        /// 新的结账单号：KTV + 日期 + 当天的序号
        /// </summary>
        public string GetRoomBillNumber()
        {
            string prefix = "KTV" + DateTime.Now.ToString("yyyyMMdd");
            object count = HotelDb.ExecuteScalar("SELECT COUNT(*) FROM KTVSuiteBill WHERE BillNumber LIKE @prefix",
                new Dictionary<string, object> { { "@prefix", prefix + "%" } });
            return prefix + (Convert.ToInt32(count) + 1).ToString("000");
        }

        /// <summary>
        /// 包厢结账：保存结账单，结清开房单，包厢改为待清洁
        /// </summary>
        public bool CheckOutRoom(KTVSuiteBillInfo bill, KTVOrderInfo order)
        {
            if (order == null)
            {
                return false;
            }
            bill.Order_ID = order.ID;
            bill.RoomNo = order.RoomNo;
            if (string.IsNullOrEmpty(bill.BillNumber))
            {
                bill.BillNumber = GetRoomBillNumber();
            }
            if (!Insert(bill))
            {
                return false;
            }
            order.IsCheckOut = true;
            BLLFactory<KTVOrder>.Instance.Update(order, order.ID);
            return BLLFactory<KTVSuite>.Instance.SetRoomStatus(order.RoomNo, KTVSuiteStatus.Clean.ToString());
        }

        public KTVSuiteBillInfo FindByBillNumber(string billNumber)
        {
            return FindSingle("BillNumber=@0", billNumber);
        }

        /// <summary>
        /// 按条件（Where 子句）列出结账单
        /// </summary>
        public DataTable GetCheckOutReport(string where)
        {
            return HotelDb.GetDataTable(BusinessView + where + " ORDER BY ID");
        }

        /// <summary>
        /// 按条件（Where 子句）列出结账单的交易统计
        /// </summary>
        public DataTable GetMonthTradeReport(string where)
        {
            return HotelDb.GetDataTable(BusinessView + where + " ORDER BY ID");
        }

        public DataTable GetTradeCostDetail(DateTime start, DateTime end)
        {
            return TradeReport.CostDetail("KTVConsumerList", start, end);
        }
    }
}
