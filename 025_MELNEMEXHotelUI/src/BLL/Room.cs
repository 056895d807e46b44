using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 客房：房态、消费、并房
    /// </summary>
    public class Room : BaseBLL<RoomInfo>
    {
        public Room()
        {
        }

        public Room(string connectionString)
        {
        }

        public RoomInfo FindByRoomNo(string roomNo)
        {
            return FindSingle(string.Format("RoomNo='{0}'", roomNo.Replace("'", "''")));
        }

        /// <summary>
        /// 某类型（为空时全部）、某状态的房间
        /// </summary>
        public List<RoomInfo> FindRooms(string roomType, RoomStatus status)
        {
            string where = "1=1";
            if (!string.IsNullOrEmpty(roomType))
            {
                where += string.Format(" AND RoomType='{0}'", roomType.Replace("'", "''"));
            }
            if (status != RoomStatus.All)
            {
                where += string.Format(" AND Status={0}", (int)status);
            }
            return Find(where);
        }

        public List<RoomInfo> FindRooms(string roomType, string status)
        {
            return FindRooms(roomType, (RoomStatus)Enum.Parse(typeof(RoomStatus), status));
        }

        /// <summary>
        /// 设置房间状态（状态名称为 RoomStatus 的成员名）
        /// </summary>
        public bool SetRoomStatus(string roomNo, string status)
        {
            RoomStatus value = (RoomStatus)Enum.Parse(typeof(RoomStatus), status);
            return HotelDb.ExecuteNonQuery("UPDATE Room SET Status=@status WHERE RoomNo=@roomNo",
                new Dictionary<string, object> { { "@status", (int)value }, { "@roomNo", roomNo } }) > 0;
        }

        /// <summary>
        /// 把订单并到相关订单的主房下（attach 为真时），并设置房间状态
        /// </summary>
        public bool AttachRoomOrders(OrderInfo order, OrderInfo relatedOrder, RoomStatus status, bool attach)
        {
            if (attach)
            {
                order.MasterRoomNo = string.IsNullOrEmpty(relatedOrder.MasterRoomNo) ? relatedOrder.RoomNo : relatedOrder.MasterRoomNo;
                BLLFactory<Order>.Instance.Update(order, order.ID);
            }
            return SetRoomStatus(order.RoomNo, status.ToString());
        }

        /// <summary>
        /// 房间当前订单的全部消费
        /// </summary>
        public List<ConsumerListInfo> GetAllConsumption(string roomNo)
        {
            OrderInfo order = BLLFactory<Order>.Instance.GetCurrentOrder(roomNo);
            if (order == null)
            {
                return new List<ConsumerListInfo>();
            }
            return BLLFactory<ConsumerList>.Instance.Find(string.Format("Order_ID={0}", order.ID));
        }

        /// <summary>
        /// 把一条消费记入房间当前的订单（type 为 0 是消费入账）
        /// </summary>
        public bool BackConsumption(ConsumerListInfo info, int type, string roomNo)
        {
            OrderInfo order = BLLFactory<Order>.Instance.GetCurrentOrder(roomNo);
            if (order == null)
            {
                return false;
            }
            info.Order_ID = order.ID;
            info.RoomNo = roomNo;
            return BLLFactory<ConsumerList>.Instance.Insert(info);
        }

        /// <summary>
        /// 房间当前订单中的商品消费（有商品编号的）
        /// </summary>
        public List<ConsumerListInfo> GetGoodsConsumption(string roomNo)
        {
            return GetAllConsumption(roomNo).FindAll(c => !string.IsNullOrEmpty(c.ItemNo));
        }

        /// <summary>
        /// 房间当前订单的房费（尚未保存）：入住时的房价乘以住的天数（至少一天）；钟点房为钟点价格乘以
        /// 住的小时数（不足一小时按一小时，至少一小时）。PriceID 为订单号，退房打折按它记在 RoomTempDiscount
        /// 中的折扣率在此计入
        /// </summary>
        public List<ConsumerListInfo> GetRoomConsumption(string roomNo)
        {
            OrderInfo order = BLLFactory<Order>.Instance.GetCurrentOrder(roomNo);
            if (order == null)
            {
                return new List<ConsumerListInfo>();
            }
            int quantity = order.IsPartTime ? Math.Max(1, (int)Math.Ceiling((DateTime.Now - order.CreateDate).TotalHours))
                : Math.Max(1, (DateTime.Now.Date - order.CreateDate.Date).Days);
            decimal price = order.IsPartTime ? order.OriginalPrice : order.DiscountPrice;
            ConsumerListInfo stay = new ConsumerListInfo { Order_ID = order.ID, RoomNo = roomNo, ItemType = "房费", ItemName = "房费", PriceID = order.OrderNo,
                Price = price, Discount = 1, DiscountPrice = price, Quantity = quantity, Amount = price * quantity,
                BeginTime = order.CreateDate, EndTime = DateTime.Now, Waiter = "无" };
            RoomTempDiscountInfo kept = BLLFactory<RoomTempDiscount>.Instance.FindSingle("PriceID=@0 and RoomNo=@1", stay.PriceID, roomNo);
            if (kept != null)
            {
                stay.DiscountRate = kept.DiscountRate;
                stay.DiscountPrice = stay.Price * (decimal)kept.DiscountRate;
                stay.DiscountAmount = stay.Amount * (decimal)kept.DiscountRate;
            }
            return new List<ConsumerListInfo> { stay };
        }

        /// <summary>
        /// 按状态统计全部房间
        /// </summary>
        public RoomStatusInfo GetStatus()
        {
            RoomStatusInfo info = new RoomStatusInfo();
            DataTable table = HotelDb.GetDataTable("SELECT Status, COUNT(*) FROM Room GROUP BY Status");
            foreach (DataRow row in table.Rows)
            {
                int count = Convert.ToInt32(row[1]);
                info.All += count;
                switch ((RoomStatus)Convert.ToInt32(row[0]))
                {
                    case RoomStatus.Available: info.Availables += count; break;
                    case RoomStatus.Occupy: info.Occupies += count; break;
                    case RoomStatus.BookIn: info.BookIns += count; break;
                    case RoomStatus.Dirty: info.Cleans += count; break;
                    case RoomStatus.Lock:
                    case RoomStatus.Repair: info.Stops += count; break;
                }
            }
            info.Contracts = Convert.ToInt32(HotelDb.ExecuteScalar("SELECT COUNT(DISTINCT MasterRoomNo) FROM [Order] WHERE IsCheckOut=0 AND MasterRoomNo<>RoomNo"));
            info.InRoomRate = info.All == 0 ? "0%" : (info.Occupies * 100.0 / info.All).ToString("0.0") + "%";
            return info;
        }

        public List<string> GetAllRegions()
        {
            List<string> list = new List<string>();
            foreach (DataRow row in HotelDb.GetDataTable("SELECT DISTINCT Region FROM Room WHERE Region IS NOT NULL AND Region<>'' ORDER BY Region").Rows)
            {
                list.Add(row[0].ToString());
            }
            return list;
        }

        /// <summary>
        /// 按未结账的订单重新计算房态：有订单的为住房，住房而没有订单的为空房
        /// </summary>
        public void ReCalculateAllRooms()
        {
            HotelDb.ExecuteNonQuery("UPDATE Room SET Status=@occupy WHERE RoomNo IN (SELECT RoomNo FROM [Order] WHERE IsCheckOut=0)",
                new Dictionary<string, object> { { "@occupy", (int)RoomStatus.Occupy } });
            HotelDb.ExecuteNonQuery("UPDATE Room SET Status=@available WHERE Status=@occupy AND RoomNo NOT IN (SELECT RoomNo FROM [Order] WHERE IsCheckOut=0)",
                new Dictionary<string, object> { { "@available", (int)RoomStatus.Available }, { "@occupy", (int)RoomStatus.Occupy } });
        }
    }
}
