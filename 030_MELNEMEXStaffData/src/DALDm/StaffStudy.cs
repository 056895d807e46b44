/*
 * Converts staff study records between database rows and StaffStudyInfo objects for the generic
 * base class. One reader row becomes a new entity through SmartDataReader. An entity becomes a
 * Hashtable keyed by the same ten column names, so both methods must list the same columns.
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
    public class StaffStudy : BaseDALDm<StaffStudyInfo>, IStaffStudy
    {
        /// <summary>
        /// 唯一实例。
        /// </summary>
        public static StaffStudy Instance
        {
            // Constructs a new StaffStudy on every access.
            get { return new StaffStudy(); }
        }

        /// <summary>
        /// 加载实体对象。
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffStudyInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new StaffStudyInfo();
            var smart = new SmartDataReader(dataReader);
            info.ID = smart.GetString("ID");
            info.Staff_ID = smart.GetString("Staff_ID");
            info.StartDate = smart.GetString("StartDate");
            info.EndDate = smart.GetString("EndDate");
            info.School = smart.GetString("School");
            info.Specialty = smart.GetString("Specialty");
            info.Education = smart.GetString("Education");
            info.Degree = smart.GetString("Degree");
            // IsFullTime is read as a string, not a boolean, and is written back as that same
            // string.
            info.IsFullTime = smart.GetString("IsFullTime");
            // Seq is the only column read as an integer.
            info.Seq = smart.GetInt32("Seq");
            return info;
        }


        /// <summary>
        /// 转换成哈希表（添加数据）。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffStudyInfo obj)
        {
            var info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", info.ID);
            ht.Add("Staff_ID", info.Staff_ID);
            ht.Add("StartDate", info.StartDate);
            ht.Add("EndDate", info.EndDate);
            ht.Add("School", info.School);
            ht.Add("Specialty", info.Specialty);
            ht.Add("Education", info.Education);
            ht.Add("Degree", info.Degree);
            ht.Add("IsFullTime", info.IsFullTime);
            // Hashtable.Add throws on a duplicate key, so each column name must appear once.
            ht.Add("Seq", info.Seq);
            return ht;
        }
    }
}
