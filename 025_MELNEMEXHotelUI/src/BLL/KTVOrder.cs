using System;
using System.Collections.Generic;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// KTV 开房单
    /// </summary>
    public class KTVOrder : BaseBLL<KTVOrderInfo>
    {
        /// <summary>
        /// 新开房单：保存后包厢改为使用中，返回单据 ID
        /// </summary>
        public override int Insert2(KTVOrderInfo order)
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
            BLLFactory<KTVSuite>.Instance.SetRoomStatus(order.RoomNo, KTVSuiteStatus.Occupy.ToString());
            return id;
        }

        /// <summary>
        /// 包厢当前未结账的开房单，没有则返回 null
        /// </summary>
        public KTVOrderInfo GetCurrentOrder(string roomNo)
        {
            List<KTVOrderInfo> list = baseDal.ToList(HotelDb.GetDataTable("SELECT * FROM KTVOrder WHERE RoomNo=@room AND IsCheckOut=0 ORDER BY ID",
                new Dictionary<string, object> { { "@room", roomNo } }));
            return list.Count > 0 ? list[list.Count - 1] : null;
        }

        /// <summary>
        /// 结账单的消费明细
        /// </summary>
        public List<KTVConsumerListInfo> GetBillDetailReport(string billNumber)
        {
            return new BaseDALSQLite<KTVConsumerListInfo>().ToList(HotelDb.GetDataTable(
                "SELECT c.* FROM KTVConsumerList c JOIN KTVSuiteBill b ON b.Order_ID = c.Order_ID WHERE b.BillNumber=@bill ORDER BY c.ID",
                new Dictionary<string, object> { { "@bill", billNumber } }));
        }

        /// <summary>
        /// 转包厢：开房单和它的消费记录移到新包厢，原包厢空闲、新包厢使用中
        /// </summary>
        public bool SwitchRoom(KTVOrderInfo order, string newRoomNo, bool keepBill)
        {
            string oldRoomNo = order.RoomNo;
            Dictionary<string, object> values = new Dictionary<string, object> { { "@room", newRoomNo }, { "@id", order.ID } };
            if (HotelDb.ExecuteNonQuery("UPDATE KTVOrder SET RoomNo=@room WHERE ID=@id", values) == 0)
            {
                return false;
            }
            HotelDb.ExecuteNonQuery("UPDATE KTVConsumerList SET RoomNo=@room WHERE Order_ID=@id", values);
            order.RoomNo = newRoomNo;
            BLLFactory<KTVSuite>.Instance.SetRoomStatus(oldRoomNo, KTVSuiteStatus.Free.ToString());
            BLLFactory<KTVSuite>.Instance.SetRoomStatus(newRoomNo, KTVSuiteStatus.Occupy.ToString());
            return true;
        }
    }
}
