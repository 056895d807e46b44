/*
 * Converts résumé entries between DALSQL rows and StaffResumeInfo entities, on top of BaseDALSQL.
 * DataReaderToEntity fills a new entity from the current row by column name. GetHashByEntity
 * builds the reverse column-to-value table with unquoted keys. Both methods cover the same eight
 * columns, so a schema change needs edits in both. Unlike the business-trip class, this class
 * gives no GetColumnNameAlias override.
 */
using System.Data;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALSQL
{
    /// <summary>
    /// 数据类。
    /// </summary>
    public class StaffResume : BaseDALSQL<StaffResumeInfo>,IStaffResume
    {
        /// <summary>
        /// 创建实例(属性)。
        /// </summary>
        public static StaffResume Instance
        {
            // Every access returns a new StaffResume instance.
            get { return new StaffResume(); }
        }

        /// <summary>
        /// 将DataReader转换为Entity(重载)。
        /// </summary>
        /// <param name="dataReader">数据读取器</param>
        /// <returns>返回Entity数据实体</returns>
        protected override StaffResumeInfo DataReaderToEntity(IDataReader dataReader)
        {
            var t = new StaffResumeInfo();
            var dr = new SmartDataReader(dataReader);
            t.ID = dr.GetString("ID");
            t.Staff_ID = dr.GetString("Staff_ID");
            // Start and end dates are kept as strings; only Seq is read as an integer.
            t.StartDate = dr.GetString("StartDate");
            t.EndDate = dr.GetString("EndDate");
            t.ServeCompany = dr.GetString("ServeCompany");
            t.OfficeRank = dr.GetString("OfficeRank");
            t.Titles = dr.GetString("Titles");
            t.Seq = dr.GetInt32("Seq");
            return t;
        }

        /// <summary>
        /// 通过Entity获得数据列对应的Hashtable。
        /// </summary>
        /// <param name="obj">数据实体</param>
        /// <returns>返回哈希表</returns>
        protected override Hashtable GetHashByEntity(StaffResumeInfo obj)
        {
            var entity = obj;
            var t = new Hashtable();
            // Keys are plain column names. Each column may be listed only once, since
            // Hashtable.Add throws on a duplicate key.
            t.Add("ID", entity.ID);
            t.Add("Staff_ID", entity.Staff_ID);
            t.Add("StartDate", entity.StartDate);
            t.Add("EndDate", entity.EndDate);
            // Property and column names are the same here, so ServeCompany, OfficeRank and Titles
            // map to columns of the same name.
            t.Add("ServeCompany", entity.ServeCompany);
            t.Add("OfficeRank", entity.OfficeRank);
            t.Add("Titles", entity.Titles);
            t.Add("Seq", entity.Seq);
            return t;
        }
    }
}
