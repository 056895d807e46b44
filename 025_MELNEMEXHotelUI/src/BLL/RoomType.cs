using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 客房类型
    /// </summary>
    public class RoomType : BaseBLL<RoomTypeInfo>
    {
        /// <summary>
        /// 全部房型，含各房型已入住的房间数
        /// </summary>
        public override List<RoomTypeInfo> GetAll()
        {
            List<RoomTypeInfo> list = base.GetAll();
            foreach (RoomTypeInfo info in list)
            {
                info.CheckInCount = BLLFactory<Room>.Instance.FindRooms(info.Name, RoomStatus.Occupy).Count;
            }
            return list;
        }

        public RoomTypeInfo FindByName(string name)
        {
            return FindSingle(string.Format("Name='{0}'", (name ?? "").Replace("'", "''")));
        }

        /// <summary>
        /// 房型对某客户等级的折扣，没有返回 null
        /// </summary>
        public RoomDiscountInfo GetRoomDiscount(string roomType, string customerGrade)
        {
            return BLLFactory<RoomDiscount>.Instance.FindSingle(string.Format("RoomType='{0}' AND CustomerGrade='{1}'",
                (roomType ?? "").Replace("'", "''"), (customerGrade ?? "").Replace("'", "''")));
        }

        /// <summary>
        /// 房型的各客户等级折扣
        /// </summary>
        public List<RoomDiscountInfo> GetDiscountList(string roomType)
        {
            return BLLFactory<RoomDiscount>.Instance.Find(string.Format("RoomType='{0}'", (roomType ?? "").Replace("'", "''")));
        }
    }
}
