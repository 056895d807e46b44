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
                }
            }
            return BLLFactory<Room>.Instance.SetRoomStatus(order.RoomNo, RoomStatus.Dirty.ToString());
        }
    }
}
