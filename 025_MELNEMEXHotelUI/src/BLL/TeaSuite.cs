using System;
using System.Collections.Generic;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class TeaSuite : BaseBLL<TeaSuiteInfo>
    {
        public TeaSuiteInfo FindByRoomNo(string roomNo)
        {
            return FindSingle("RoomNo=@0", roomNo);
        }

        /// <summary>
        /// 某类型（为空时全部）、某状态（为空时全部，否则为 TeaSuiteStatus 的成员名）的茶台
        /// </summary>
        public List<TeaSuiteInfo> FindRooms(string roomType, string status)
        {
            string sql = "SELECT * FROM TeaSuite WHERE 1=1";
            Dictionary<string, object> values = new Dictionary<string, object>();
            if (!string.IsNullOrEmpty(roomType))
            {
                sql += " AND RoomType=@type";
                values["@type"] = roomType;
            }
            if (!string.IsNullOrEmpty(status))
            {
                sql += " AND Status=@status";
                values["@status"] = (int)(TeaSuiteStatus)Enum.Parse(typeof(TeaSuiteStatus), status);
            }
            return baseDal.ToList(HotelDb.GetDataTable(sql + " ORDER BY RoomNo", values));
        }

        /// <summary>
        /// 茶台当前开台单中的商品消费（有商品编号的）
        /// </summary>
        public List<TeaConsumerListInfo> GetGoodsConsumption(string roomNo)
        {
            return GetAllConsumption(roomNo).FindAll(c => !string.IsNullOrEmpty(c.ItemNo));
        }

        /// <summary>
        /// 茶台当前开台单中的茶位费等非商品消费
        /// </summary>
        public List<TeaConsumerListInfo> GetConsumption(string roomNo)
        {
            return GetAllConsumption(roomNo).FindAll(c => string.IsNullOrEmpty(c.ItemNo));
        }

        /// <summary>
        /// 按现金结清茶台当前的开台单；失败时 msg 说明原因
        /// </summary>
        public bool PaiedOutBill(TeaSuiteInfo suite, TeaSuiteBillInfo bill, out string msg)
        {
            msg = "";
            TeaOrderInfo order = BLLFactory<TeaOrder>.Instance.GetCurrentOrder(suite.RoomNo);
            if (order == null)
            {
                msg = "茶台没有未结账的开台单";
                return false;
            }
            return BLLFactory<TeaSuiteBill>.Instance.Checkout(bill, order);
        }

        /// <summary>
        /// 记一条茶楼消费
        /// </summary>
        public bool InsertFoodList(TeaConsumerListInfo info)
        {
            return BLLFactory<TeaConsumerList>.Instance.Insert(info);
        }

        /// <summary>
        /// 茶台当前开台单的全部消费
        /// </summary>
        public List<TeaConsumerListInfo> GetAllConsumption(string roomNo)
        {
            TeaOrderInfo order = BLLFactory<TeaOrder>.Instance.GetCurrentOrder(roomNo);
            if (order == null)
            {
                return new List<TeaConsumerListInfo>();
            }
            return new BaseDALSQLite<TeaConsumerListInfo>().ToList(HotelDb.GetDataTable("SELECT * FROM TeaConsumerList WHERE Order_ID=@id ORDER BY ID",
                new Dictionary<string, object> { { "@id", order.ID } }));
        }

        /// <summary>
        /// 退货：在开台单中记一条数量、金额为负的消费，备注退货原因
        /// </summary>
        public bool BackTeaOrder(TeaConsumerListInfo info, int quantity, string reason)
        {
            TeaConsumerListInfo back = new TeaConsumerListInfo();
            back.Order_ID = info.Order_ID;
            back.RoomNo = info.RoomNo;
            back.ItemNo = info.ItemNo;
            back.ItemName = info.ItemName;
            back.ItemType = info.ItemType;
            back.Price = info.Price;
            back.Discount = info.Discount;
            back.DiscountPrice = info.DiscountPrice;
            back.Quantity = -quantity;
            back.Amount = -info.DiscountPrice * quantity;
            back.Waiter = string.IsNullOrEmpty(reason) ? "退货" : "退货:" + reason;
            back.Creator = info.Creator;
            back.BeginTime = DateTime.Now;
            return BLLFactory<TeaConsumerList>.Instance.Insert(back);
        }

        /// <summary>
        /// 转台：茶台的开台单和它的消费移到空闲的目标茶台，原茶台空闲、目标茶台使用中
        /// </summary>
        public bool ChageTeaTable(string targetRoomNo, string roomNo, TeaConsumerListInfo info)
        {
            TeaOrderInfo order = BLLFactory<TeaOrder>.Instance.GetCurrentOrder(roomNo);
            TeaSuiteInfo target = FindByRoomNo(targetRoomNo);
            if (order == null || target == null || target.Status != TeaSuiteStatus.Empty)
            {
                return false;
            }
            Dictionary<string, object> values = new Dictionary<string, object> { { "@room", targetRoomNo }, { "@id", order.ID } };
            HotelDb.ExecuteNonQuery("UPDATE TeaOrder SET RoomNo=@room WHERE ID=@id", values);
            HotelDb.ExecuteNonQuery("UPDATE TeaConsumerList SET RoomNo=@room WHERE Order_ID=@id", values);
            TeaSuiteInfo current = FindByRoomNo(roomNo);
            target.Status = current == null ? TeaSuiteStatus.Occupy : current.Status;
            Update(target, target.ID);
            if (current != null)
            {
                current.Status = TeaSuiteStatus.Empty;
                Update(current, current.ID);
            }
            return true;
        }
    }
}
