/*
 * Converts staff resume rows to StaffResumeInfo objects and back for the MySQL data layer, as an
 * overriding subclass of BaseDALMySql that also implements IStaffResume. DataReaderToEntity fills
 * a new entity from the current row of a reader, and GetHashByEntity produces a column-keyed table
 * from an entity. The eight column names in the two methods match one to one.
 */
using System.Data;
using System.Data.Common;
using System.Collections;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.ControlUtil;


using MELNEMEX.Framework.Commons;
using System.Text;
using System.Data.SqlClient;
using System.Linq.Expressions;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MELNEMEX.StaffData.DALMySql
{
    /// <summary>
    /// StaffResume DALMySql
    /// </summary>
    public class StaffResume: BaseDALMySql<StaffResumeInfo>,IStaffResume
    {
        /// <summary>
        /// StaffResume Instance
        /// </summary>
        public static StaffResume Instance
        {
            // Returns a new instance on each access rather than a cached one.
            get { return new StaffResume(); }
        }

        /// <summary>
        /// 将DataReader转换为Entity
        /// </summary>
        /// <returns></returns>
        protected override StaffResumeInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResumeInfo entity = new StaffResumeInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetString("ID");
            entity.Staff_ID = reader.GetString("Staff_ID");
            // StartDate and EndDate are read and stored as strings, not as date types, so no date
            // parsing happens here.
            entity.StartDate = reader.GetString("StartDate");
            entity.EndDate = reader.GetString("EndDate");
            entity.ServeCompany = reader.GetString("ServeCompany");
            entity.OfficeRank = reader.GetString("OfficeRank");
            entity.Titles = reader.GetString("Titles");
            entity.Seq = reader.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// Entity中属性序列化到哈希表
        /// </summary>
        /// <param name="obj">StaffResumeInfo</param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffResumeInfo obj)
        {
            StaffResumeInfo entity = obj;
            // Keys must equal the column names read in DataReaderToEntity; a duplicate key would
            // make Hashtable.Add throw.
            Hashtable ht = new Hashtable();
            ht.Add("ID",entity.ID);
            ht.Add("Staff_ID",entity.Staff_ID);
            ht.Add("StartDate",entity.StartDate);
            ht.Add("EndDate",entity.EndDate);
            ht.Add("ServeCompany",entity.ServeCompany);
            ht.Add("OfficeRank",entity.OfficeRank);
            ht.Add("Titles",entity.Titles);
            ht.Add("Seq",entity.Seq);
            return ht;
        }
    }
}
