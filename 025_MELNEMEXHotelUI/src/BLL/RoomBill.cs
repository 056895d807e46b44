using System;
using System.Collections.Generic;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 客房结账单
    /// </summary>
    public class RoomBill : BaseBLL<RoomBillInfo>
    {
        public Dictionary<string, decimal> GetTradeAmount(DateTime start, DateTime end)
        {
            return TradeReport.TradeAmount("客房", "RoomBill", "CheckOutDate", start, end);
        }

        public System.Data.DataTable GetTradeDetail(DateTime start, DateTime end)
        {
            return TradeReport.Detail("RoomBill", "CheckOutDate", start, end);
        }

        public System.Data.DataTable GetTradeCostDetail(DateTime start, DateTime end)
        {
            return TradeReport.CostDetail("ConsumerList", start, end);
        }

        public RoomBillInfo FindByBillNumber(string billNo)
        {
            return FindSingle("BillNo=@0", billNo);
        }

        /// <summary>
        /// 结账单报表的数据：结账单、订单和房型的各字段，以报表所用的字段名列出
        /// </summary>
        private const string CheckOutView = @"SELECT * FROM (SELECT b.ID, b.BillNo AS BillNumber, b.BillNo AS bill_no, b.RoomId AS RoomNo, b.RoomId AS room_id,
    r.RoomType AS room_type, '' AS code, '' AS alias, '' AS equip_no, '' AS card_no, '' AS pact, CASE b.Status WHEN '退房' THEN 'CheckOut' ELSE b.Status END AS bill_status, b.Status AS BillTypeName,
    b.CheckStatus, b.Invoice, b.CheckOutDate AS leave_time, b.CheckOutDate AS CheckOutTime, b.CheckOutDate AS checkout_time,
    o.CreateDate AS checkin_time, o.CreateDate AS RoomDate, o.Createor AS Login, b.OperatorName AS CheckOutUserID, b.OperatorName AS operator,
    b.PayType, b.PayType AS PayTypeName, '' AS TransAccountChName, '' AS AccountCode, b.CustomerName AS GuestName, b.CustomerName AS guest1,
    b.Remark AS Remark_Bill, o.Note AS OpenBillNote, b.Remark AS CheckOutNote, b.Amount AS AmountBill, b.Paid AS AmountReal,
    b.Deposit AS deposit, b.Amount AS mondy, b.Amount AS sub_total, IFNULL(o.OriginalPrice, 0) AS rent_price, IFNULL(t.DayPrice, 0) AS roomtype_price,
    b.Change AS balance, 0 AS bf_fees, b.Paid AS pay_in, b.Payback AS pay_out, b.Paid AS cash_mondy_in, b.Change AS cash_mondy_out,
    b.Amount AS cons_in, 0 AS cons_out, 0 AS free_mondy_in, 0 AS free_mondy_out, 0 AS master_mondy_in, 0 AS master_mondy_out,
    0 AS other_main_mondy_in, 0 AS other_main_mondy_out
    FROM RoomBill b LEFT JOIN [Order] o ON o.ID = b.Order_ID LEFT JOIN Room r ON r.RoomNo = b.RoomId LEFT JOIN RoomType t ON t.Name = r.RoomType) v ";

        /// <summary>
        /// 按条件（Where 子句）列出结账单
        /// </summary>
        public System.Data.DataTable GetCheckOutReport(string where)
        {
            return HotelDb.GetDataTable(CheckOutView + where + " ORDER BY ID");
        }

        /// <summary>
        /// 按条件（Where 子句）选出的结账单，按月份（sub_total）合计收付款
        /// </summary>
        public System.Data.DataTable GetMonthTradeReport(string where)
        {
            return HotelDb.GetDataTable(@"SELECT substr(leave_time, 1, 7) AS sub_total, SUM(cash_mondy_in) AS cash_mondy_in, SUM(cash_mondy_out) AS cash_mondy_out,
    SUM(master_mondy_in) AS master_mondy_in, SUM(master_mondy_out) AS master_mondy_out, SUM(other_main_mondy_in) AS other_main_mondy_in,
    SUM(other_main_mondy_out) AS other_main_mondy_out, SUM(free_mondy_in) AS free_mondy_in, SUM(free_mondy_out) AS free_mondy_out, SUM(mondy) AS mondy
    FROM (" + CheckOutView + where + ") m GROUP BY substr(leave_time, 1, 7) ORDER BY sub_total");
        }

        /// <summary>
        /// 新的结账单号：日期加当天的序号
        /// </summary>
        public string GetNewBillNo()
        {
            string prefix = "KF" + DateTime.Now.ToString("yyyyMMdd");
            object count = HotelDb.ExecuteScalar("SELECT COUNT(*) FROM RoomBill WHERE BillNo LIKE @prefix",
                new Dictionary<string, object> { { "@prefix", prefix + "%" } });
            return prefix + (Convert.ToInt32(count) + 1).ToString("000");
        }

        /// <summary>
        /// 退房结账：保存结账单，结清订单（及列出的相关订单），房间改为脏房
        /// </summary>
        public bool CheckOutRoom(RoomBillInfo bill, OrderInfo order, List<string> orderIds)
        {
            if (order == null)
            {
                return false;
            }
            bill.Order_ID = order.ID;
            if (string.IsNullOrEmpty(bill.BillNo))
            {
                bill.BillNo = GetNewBillNo();
            }
            if (!Insert(bill))
            {
                return false;
            }
            order.IsCheckOut = true;
            BLLFactory<Order>.Instance.Update(order, order.ID);
            foreach (string id in orderIds)
            {
                int orderId;
                if (id != null && int.TryParse(id, out orderId) && orderId != order.ID)
                {
                    HotelDb.ExecuteNonQuery("UPDATE [Order] SET IsCheckOut=1 WHERE ID=@id", new Dictionary<string, object> { { "@id", orderId } });
                    HotelDb.ExecuteNonQuery("UPDATE Room SET Status=@dirty WHERE RoomNo=(SELECT RoomNo FROM [Order] WHERE ID=@id)",
                        new Dictionary<string, object> { { "@dirty", (int)RoomStatus.Dirty }, { "@id", orderId } });
                }
            }
            return BLLFactory<Room>.Instance.SetRoomStatus(order.RoomNo, RoomStatus.Dirty.ToString());
        }
    }
}
