/*
 * Maps staff resume entries, each a dated period of service with a company, rank and title,
 * between Oracle rows and StaffResumeInfo objects for the generic BaseDALOracle layer.
 * DataReaderToEntity builds an entity from the current row, and GetHashByEntity builds a Hashtable
 * keyed by the same eight column names. Both methods must change together when a column is added
 * or renamed.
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
    /// 人员简历，数据层Oracle实现
    /// </summary>
    public class StaffResume : BaseDALOracle<StaffResumeInfo>, IStaffResume
    {
        #region 构造函数
        /// <summary>
        /// 实例化本类的静态变量
        /// </summary>
        public static StaffResume Instance
        {
            get { return new StaffResume(); }
        }
        #endregion

        #region 获取实体


        /// <summary>
        /// 将DataReader的当前数据转换成实体对象.
        /// </summary>
        /// <returns>实体对象</returns>
        protected override StaffResumeInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResumeInfo objEntity = new StaffResumeInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            objEntity.ID = dr.GetString("ID");
            objEntity.Staff_ID = dr.GetString("Staff_ID");
            // StartDate and EndDate are taken as strings, not parsed, so their format is whatever
            // the column text holds.
            objEntity.StartDate = dr.GetString("StartDate");
            objEntity.EndDate = dr.GetString("EndDate");
            objEntity.ServeCompany = dr.GetString("ServeCompany");
            objEntity.OfficeRank = dr.GetString("OfficeRank");
            objEntity.Titles = dr.GetString("Titles");
            objEntity.Seq = dr.GetInt32("Seq");
            return objEntity;
        }


        #endregion

        #region Hash与实体转换


        /// <summary>
        /// 根据实体类得到Hashtable数组
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffResumeInfo obj)
        {
            StaffResumeInfo entity = (StaffResumeInfo)obj;
            Hashtable ht = new Hashtable();
            // Hashtable.Add throws on a repeated key, so each column name may appear only once;
            // null property values are stored as they are.
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("StartDate", entity.StartDate);
            ht.Add("EndDate", entity.EndDate);
            ht.Add("ServeCompany", entity.ServeCompany);
            ht.Add("OfficeRank", entity.OfficeRank);
            ht.Add("Titles", entity.Titles);
            ht.Add("Seq", entity.Seq);
            return ht;
        }

        #endregion
    }
}
