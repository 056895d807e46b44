using System.Collections.Generic;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 茶楼房间预约
    /// </summary>
    public class TeaBook : BaseBLL<TeaBookInfo>
    {
        /// <summary>
        /// 设置预约是否已入住
        /// </summary>
        public bool UpdateBookIn(object id, bool bookIn)
        {
            return HotelDb.ExecuteNonQuery("UPDATE TeaBook SET BookIn=@in WHERE ID=@id",
                new Dictionary<string, object> { { "@in", bookIn }, { "@id", id } }) > 0;
        }
    }
}
