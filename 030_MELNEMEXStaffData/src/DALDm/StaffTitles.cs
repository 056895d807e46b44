/*
 * Converts staff title records between database rows and StaffTitlesInfo objects for the generic
 * base class. DataReaderToEntity reads six columns into a new entity, and GetHashByEntity writes
 * the same six names back as a Hashtable, so the two lists must match.
 */
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALDm
{
    /// <summary>
    /// 数据蚂蚁层。
    /// </summary>
    public class StaffTitles : BaseDALDm<StaffTitlesInfo>, IStaffTitles
    {
        /// <summary>
        /// 唯一实例。
        /// </summary>
        public static StaffTitles Instance
        {
            // Each access builds a new StaffTitles instead of handing back a cached one.
            get { return new StaffTitles(); }
        }

        /// <summary>
        /// 加载实体对象。
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffTitlesInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new StaffTitlesInfo();
            var smart = new SmartDataReader(dataReader);
            info.ID = smart.GetString("ID");
            info.Staff_ID = smart.GetString("Staff_ID");
            info.Titles = smart.GetString("Titles");
            // ObtainDate and AppointDate are kept as strings, so no date parsing or ordering check
            // is done here.
            info.ObtainDate = smart.GetString("ObtainDate");
            info.AppointDate = smart.GetString("AppointDate");
            info.Seq = smart.GetInt32("Seq");
            return info;
        }


        /// <summary>
        /// 转换成哈希表（添加数据）。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffTitlesInfo obj)
        {
            var info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", info.ID);
            ht.Add("Staff_ID", info.Staff_ID);
            ht.Add("Titles", info.Titles);
            ht.Add("ObtainDate", info.ObtainDate);
            ht.Add("AppointDate", info.AppointDate);
            // Seq goes in as an int; every other value is a string.
            ht.Add("Seq", info.Seq);
            return ht;
        }
    }
}
