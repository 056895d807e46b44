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
