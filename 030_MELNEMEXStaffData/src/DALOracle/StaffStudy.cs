/*
 * Maps staff study history between Oracle rows and StaffStudyInfo objects for the generic
 * BaseDALOracle layer. Each record covers a school, specialty, education, degree and full-time
 * status over a date range. DataReaderToEntity fills an entity from the current row, and
 * GetHashByEntity returns a Hashtable keyed by the same ten column names, so the two methods must
 * be edited together.
 */
using System.Text;
using System.Data;
using System.Collections;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// 人员学习经历，数据层Oracle实现
    /// </summary>
    public class StaffStudy : BaseDALOracle<StaffStudyInfo>, IStaffStudy
    {
        #region 构造函数
        /// <summary>
        /// 实例化本类的静态变量
        /// </summary>
        public static StaffStudy Instance
        {
            // Each access returns a new instance, so no state is shared between callers.
            get { return new StaffStudy(); }
        }
        #endregion

        #region 获取实体


        /// <summary>
        /// 将DataReader的当前数据转换成实体对象.
        /// </summary>
        /// <returns>实体对象</returns>
        protected override StaffStudyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffStudyInfo objEntity = new StaffStudyInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            objEntity.ID = dr.GetString("ID");
            objEntity.Staff_ID = dr.GetString("Staff_ID");
            objEntity.StartDate = dr.GetString("StartDate");
            objEntity.EndDate = dr.GetString("EndDate");
            objEntity.School = dr.GetString("School");
            objEntity.Specialty = dr.GetString("Specialty");
            objEntity.Education = dr.GetString("Education");
            objEntity.Degree = dr.GetString("Degree");
            // IsFullTime is carried as text in both directions, not as a boolean, so whatever
            // value the column stores comes through unchanged.
            objEntity.IsFullTime = dr.GetString("IsFullTime");
            // Seq is the only numeric field here; it goes into the Hashtable as a boxed int.
            objEntity.Seq = dr.GetInt32("Seq");
            return objEntity;
        }


        #endregion

        #region Hash与实体转换


        /// <summary>
        /// 根据实体类得到Hashtable数组
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffStudyInfo obj)
        {
            StaffStudyInfo entity = (StaffStudyInfo)obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("StartDate", entity.StartDate);
            ht.Add("EndDate", entity.EndDate);
            ht.Add("School", entity.School);
            ht.Add("Specialty", entity.Specialty);
            ht.Add("Education", entity.Education);
            ht.Add("Degree", entity.Degree);
            ht.Add("IsFullTime", entity.IsFullTime);
            ht.Add("Seq", entity.Seq);
            return ht;
        }

        #endregion
    }
}
