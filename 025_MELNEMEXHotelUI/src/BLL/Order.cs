using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 客房订单
    /// </summary>
    public class Order : BaseBLL<OrderInfo>
    {
        public Order()
        {
        }

        public Order(string connectionString)
        {
        }

        /// <summary>
        /// 新订单：保存后房间改为住房，返回订单编号
        /// </summary>
        public override int Insert2(OrderInfo order)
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
            BLLFactory<Room>.Instance.SetRoomStatus(order.RoomNo, RoomStatus.Occupy.ToString());
            return id;
        }

        /// <summary>
        /// 某结账单的消费明细
        /// </summary>
        public List<ConsumerListInfo> GetBillDetailReport(string billNo)
        {
            RoomBillInfo bill = BLLFactory<RoomBill>.Instance.FindByBillNumber(billNo);
            if (bill == null)
            {
                return new List<ConsumerListInfo>();
            }
            return BLLFactory<ConsumerList>.Instance.Find(string.Format("Order_ID={0}", bill.Order_ID));
        }

        /// <summary>
        /// 房间当前未结账的订单（含消费记录），没有则返回 null
        /// </summary>
        public OrderInfo GetCurrentOrder(string roomNo)
        {
            List<OrderInfo> list = Find(string.Format("RoomNo='{0}' AND IsCheckOut=0", roomNo.Replace("'", "''")));
            if (list.Count == 0)
            {
                return null;
            }
            OrderInfo order = list[list.Count - 1];
            order.ConsumList = BLLFactory<ConsumerList>.Instance.Find(string.Format("Order_ID={0}", order.ID));
            return order;
        }

        /// <summary>
        /// 与房间当前订单同一主房的未结账订单（含其本身）
        /// </summary>
        public List<OrderInfo> GetRelatedOrders(string roomNo)
        {
            OrderInfo order = GetCurrentOrder(roomNo);
            if (order == null)
            {
                return new List<OrderInfo>();
            }
            string master = string.IsNullOrEmpty(order.MasterRoomNo) ? order.RoomNo : order.MasterRoomNo;
            return Find(string.Format("IsCheckOut=0 AND (MasterRoomNo='{0}' OR RoomNo='{0}')", master.Replace("'", "''")));
        }
    }
}
