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
