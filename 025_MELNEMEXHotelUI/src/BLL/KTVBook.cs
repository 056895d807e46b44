using System.Collections.Generic;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// KTV 包厢预订
    /// </summary>
    public class KTVBook : BaseBLL<KTVBookInfo>
    {
        /// <summary>
        /// 包厢尚未入住的预订
        /// </summary>
        public List<KTVBookInfo> FindByRoomNo(string roomNo)
        {
            return baseDal.ToList(HotelDb.GetDataTable("SELECT * FROM KTVBook WHERE RoomNo=@room AND [IN]=0 ORDER BY PreArrivalTime",
                new Dictionary<string, object> { { "@room", roomNo } }));
        }

        /// <summary>
        /// 设置预订是否已入住
        /// </summary>
        public bool UpdateBookIn(object id, bool bookIn)
        {
            return HotelDb.ExecuteNonQuery("UPDATE KTVBook SET [IN]=@in WHERE ID=@id",
                new Dictionary<string, object> { { "@in", bookIn }, { "@id", id } }) > 0;
        }
    }
}
