using System.Collections.Generic;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 房型的客户等级折扣
    /// </summary>
    public class RoomDiscount : BaseBLL<RoomDiscountInfo>
    {
        /// <summary>
        /// 删除某房型的全部折扣
        /// </summary>
        public bool DeleteAll(string roomType)
        {
            return HotelDb.ExecuteNonQuery("DELETE FROM RoomDiscount WHERE RoomType=@roomType",
                new Dictionary<string, object> { { "@roomType", roomType } }) > 0;
        }
    }
}
