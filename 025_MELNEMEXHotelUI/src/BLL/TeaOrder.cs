using System;
using System.Collections.Generic;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class TeaOrder : BaseBLL<TeaOrderInfo>
    {
        /// <summary>
        /// 新开台单：保存后茶台改为待结账（结账窗体列出、结账时要求的状态），返回单据 ID
        /// </summary>
        public override int Insert2(TeaOrderInfo order)
        {
            if (string.IsNullOrEmpty(order.OrderNo))
            {
                order.OrderNo = DateTime.Now.ToString("yyyyMMddHHmmss") + order.RoomNo;
            }
            if (order.CreateDate == DateTime.MinValue)
            {
                order.CreateDate = DateTime.Now;
            }
            int id = base.Insert2(order);
            HotelDb.ExecuteNonQuery("UPDATE TeaSuite SET Status=@status WHERE RoomNo=@room",
                new Dictionary<string, object> { { "@status", (int)TeaSuiteStatus.TeaPaid }, { "@room", order.RoomNo } });
            return id;
        }

        /// <summary>
        /// 茶台当前未结账的开台单，没有则返回 null
        /// </summary>
        public TeaOrderInfo GetCurrentOrder(string roomNo)
        {
            List<TeaOrderInfo> list = baseDal.ToList(HotelDb.GetDataTable("SELECT * FROM TeaOrder WHERE RoomNo=@room AND IsCheckOut=0 ORDER BY ID",
                new Dictionary<string, object> { { "@room", roomNo } }));
            return list.Count > 0 ? list[list.Count - 1] : null;
        }

        /// <summary>
        /// 结账单的消费明细
        /// </summary>
        public List<TeaConsumerListInfo> GetBillDetailReport(string billNumber)
        {
            return new BaseDALSQLite<TeaConsumerListInfo>().ToList(HotelDb.GetDataTable(
                "SELECT c.* FROM TeaConsumerList c JOIN TeaSuiteBill b ON b.Order_ID = c.Order_ID WHERE b.BillNumber=@bill ORDER BY c.ID",
                new Dictionary<string, object> { { "@bill", billNumber } }));
        }
    }
}
