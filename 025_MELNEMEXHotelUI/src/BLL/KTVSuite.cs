using System;
using System.Collections.Generic;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// KTV 包厢
    /// </summary>
    public class KTVSuite : BaseBLL<KTVSuiteInfo>
    {
        public KTVSuiteInfo FindByRoomNo(string roomNo)
        {
            return FindSingle("RoomNo=@0", roomNo);
        }

        /// <summary>
        /// 某类型（为空时全部）、某状态（为空时全部，否则为 KTVSuiteStatus 的成员名）的包厢
        /// </summary>
        public List<KTVSuiteInfo> FindRooms(string roomType, string status)
        {
            string sql = "SELECT * FROM KTVSuite WHERE 1=1";
            Dictionary<string, object> values = new Dictionary<string, object>();
            if (!string.IsNullOrEmpty(roomType))
            {
                sql += " AND RoomType=@type";
                values["@type"] = roomType;
            }
            if (!string.IsNullOrEmpty(status))
            {
                sql += " AND Status=@status";
                values["@status"] = (int)(KTVSuiteStatus)Enum.Parse(typeof(KTVSuiteStatus), status);
            }
            return baseDal.ToList(HotelDb.GetDataTable(sql + " ORDER BY RoomNo", values));
        }

        /// <summary>
        /// 包厢当前开房单的全部消费
        /// </summary>
        public List<KTVConsumerListInfo> GetAllConsumption(string roomNo)
        {
            KTVOrderInfo order = BLLFactory<KTVOrder>.Instance.GetCurrentOrder(roomNo);
            if (order == null)
            {
                return new List<KTVConsumerListInfo>();
            }
            return new BaseDALSQLite<KTVConsumerListInfo>().ToList(HotelDb.GetDataTable("SELECT * FROM KTVConsumerList WHERE Order_ID=@id ORDER BY ID",
                new Dictionary<string, object> { { "@id", order.ID } }));
        }

        /// <summary>
        /// 包厢当前开房单中的商品消费（有商品编号的）
        /// </summary>
        public List<KTVConsumerListInfo> GetGoodsConsumption(string roomNo)
        {
            return GetAllConsumption(roomNo).FindAll(c => !string.IsNullOrEmpty(c.ItemNo));
        }

        /// <summary>
        /// 包厢当前开房单中的包房费等非商品消费
        /// </summary>
        public List<KTVConsumerListInfo> GetConsumption(string roomNo)
        {
            return GetAllConsumption(roomNo).FindAll(c => string.IsNullOrEmpty(c.ItemNo));
        }

        /// <summary>
        /// 退货：在开房单中记一条数量、金额为负的消费，备注退货原因
        /// </summary>
        public bool BackOrder(KTVConsumerListInfo info, int quantity, string reason)
        {
            KTVConsumerListInfo back = new KTVConsumerListInfo();
            back.Order_ID = info.Order_ID;
            back.RoomNo = info.RoomNo;
            back.ItemNo = info.ItemNo;
            back.ItemName = info.ItemName;
            back.ItemType = string.IsNullOrEmpty(reason) ? "退货" : "退货:" + reason;
            back.Price = info.Price;
            back.Discount = info.Discount;
            back.DiscountPrice = info.DiscountPrice;
            back.Quantity = -quantity;
            back.Amount = -info.DiscountPrice * quantity;
            back.Waiter = info.Waiter;
            back.Creator = info.Creator;
            back.BeginTime = DateTime.Now;
            return BLLFactory<KTVConsumerList>.Instance.Insert(back);
        }

        /// <summary>
        /// 转台：把一条消费转到目标包厢当前的开房单；目标包厢没有开房单时不转
        /// </summary>
        public bool TransforRoom(string targetRoomNo, string roomNo, KTVConsumerListInfo info)
        {
            KTVOrderInfo target = BLLFactory<KTVOrder>.Instance.GetCurrentOrder(targetRoomNo);
            if (target == null || targetRoomNo == roomNo)
            {
                return false;
            }
            return HotelDb.ExecuteNonQuery("UPDATE KTVConsumerList SET RoomNo=@room, Order_ID=@order WHERE ID=@id",
                new Dictionary<string, object> { { "@room", target.RoomNo }, { "@order", target.ID }, { "@id", info.ID } }) > 0;
        }

        /// <summary>
        /// 设置包厢状态（状态名称为 KTVSuiteStatus 的成员名）
        /// </summary>
        public bool SetRoomStatus(string roomNo, string status)
        {
            KTVSuiteStatus value = (KTVSuiteStatus)Enum.Parse(typeof(KTVSuiteStatus), status);
            return HotelDb.ExecuteNonQuery("UPDATE KTVSuite SET Status=@status WHERE RoomNo=@roomNo",
                new Dictionary<string, object> { { "@status", (int)value }, { "@roomNo", roomNo } }) > 0;
        }
    }
}
