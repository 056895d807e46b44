/*
 * Maps staff study records between database rows and StaffStudyInfo objects for the MySQL data
 * layer, as a subclass of BaseDALMySql that implements IStaffStudy. DataReaderToEntity reads ten
 * columns from the reader's current row into a new entity. GetHashByEntity writes the same ten
 * columns out as a Hashtable keyed by column name, so the two lists must be kept in step.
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
    /// StaffStudy DALMySql
    /// </summary>
    public class StaffStudy: BaseDALMySql<StaffStudyInfo>,IStaffStudy
    {
        /// <summary>
        /// StaffStudy Instance
        /// </summary>
        public static StaffStudy Instance
        {
            // Creates a new object on every access; callers do not share one.
            get { return new StaffStudy(); }
        }

        /// <summary>
        /// 将DataReader转换为Entity
        /// </summary>
        /// <returns></returns>
        protected override StaffStudyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffStudyInfo entity = new StaffStudyInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetString("ID");
            entity.Staff_ID = reader.GetString("Staff_ID");
            entity.StartDate = reader.GetString("StartDate");
            entity.EndDate = reader.GetString("EndDate");
            entity.School = reader.GetString("School");
            entity.Specialty = reader.GetString("Specialty");
            entity.Education = reader.GetString("Education");
            entity.Degree = reader.GetString("Degree");
            // IsFullTime is read as a string, not a boolean, and GetHashByEntity writes it back
            // the same way.
            entity.IsFullTime = reader.GetString("IsFullTime");
            // Seq is the only integer column in this record.
            entity.Seq = reader.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// Entity中属性序列化到哈希表
        /// </summary>
        /// <param name="obj">StaffStudyInfo</param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffStudyInfo obj)
        {
            StaffStudyInfo entity = obj;
            // One entry per column; Hashtable.Add throws if a key is added twice.
            Hashtable ht = new Hashtable();
            ht.Add("ID",entity.ID);
            ht.Add("Staff_ID",entity.Staff_ID);
            ht.Add("StartDate",entity.StartDate);
            ht.Add("EndDate",entity.EndDate);
            ht.Add("School",entity.School);
            ht.Add("Specialty",entity.Specialty);
            ht.Add("Education",entity.Education);
            ht.Add("Degree",entity.Degree);
            ht.Add("IsFullTime",entity.IsFullTime);
            ht.Add("Seq",entity.Seq);
            return ht;
        }
    }
}
