/*
 * Converts staff resume entries between database rows and StaffResumeInfo objects for the generic
 * base class. A row is read column by column into a new entity. An entity is written out as a
 * Hashtable keyed by the same eight column names. Both methods must be changed together when a
 * column is added or renamed.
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
    public class StaffResume : BaseDALDm<StaffResumeInfo>, IStaffResume
    {
        /// <summary>
        /// 唯一实例。
        /// </summary>
        public static StaffResume Instance
        {
            // A fresh StaffResume is created on every read of this property.
            get { return new StaffResume(); }
        }

        /// <summary>
        /// 加载实体对象。
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffResumeInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new StaffResumeInfo();
            var smart = new SmartDataReader(dataReader);
            info.ID = smart.GetString("ID");
            info.Staff_ID = smart.GetString("Staff_ID");
            // StartDate and EndDate are carried as strings in both directions, so no date parsing
            // or range check happens here.
            info.StartDate = smart.GetString("StartDate");
            info.EndDate = smart.GetString("EndDate");
            info.ServeCompany = smart.GetString("ServeCompany");
            info.OfficeRank = smart.GetString("OfficeRank");
            info.Titles = smart.GetString("Titles");
            info.Seq = smart.GetInt32("Seq");
            return info;
        }


        /// <summary>
        /// 转换成哈希表（添加数据）。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffResumeInfo obj)
        {
            var info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", info.ID);
            ht.Add("Staff_ID", info.Staff_ID);
            ht.Add("StartDate", info.StartDate);
            ht.Add("EndDate", info.EndDate);
            ht.Add("ServeCompany", info.ServeCompany);
            ht.Add("OfficeRank", info.OfficeRank);
            ht.Add("Titles", info.Titles);
            // Seq is stored as an int, the one non-string value in the table.
            ht.Add("Seq", info.Seq);
            return ht;
        }
    }
}
