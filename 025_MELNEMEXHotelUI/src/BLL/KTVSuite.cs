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
