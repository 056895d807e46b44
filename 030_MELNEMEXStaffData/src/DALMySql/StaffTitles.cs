/*
 * Maps staff title records between database rows and StaffTitlesInfo objects for the MySQL data
 * layer, overriding two methods of BaseDALMySql and implementing IStaffTitles. DataReaderToEntity
 * builds a new entity from six columns of the current row. GetHashByEntity returns the same six
 * column names as keys, paired with the entity's values.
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
    /// StaffTitles DALMySql
    /// </summary>
    public class StaffTitles: BaseDALMySql<StaffTitlesInfo>,IStaffTitles
    {
        /// <summary>
        /// StaffTitles Instance
        /// </summary>
        public static StaffTitles Instance
        {
            // A new instance is made on each access.
            get { return new StaffTitles(); }
        }

        /// <summary>
        /// 将DataReader转换为Entity
        /// </summary>
        /// <returns></returns>
        protected override StaffTitlesInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffTitlesInfo entity = new StaffTitlesInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetString("ID");
            entity.Staff_ID = reader.GetString("Staff_ID");
            entity.Titles = reader.GetString("Titles");
            // ObtainDate and AppointDate are kept as strings, so no date conversion or validation
            // happens here.
            entity.ObtainDate = reader.GetString("ObtainDate");
            entity.AppointDate = reader.GetString("AppointDate");
            entity.Seq = reader.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// Entity中属性序列化到哈希表
        /// </summary>
        /// <param name="obj">StaffTitlesInfo</param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffTitlesInfo obj)
        {
            StaffTitlesInfo entity = obj;
            // Keys match the column names read in DataReaderToEntity; Hashtable.Add throws on a
            // repeated key.
            Hashtable ht = new Hashtable();
            ht.Add("ID",entity.ID);
            ht.Add("Staff_ID",entity.Staff_ID);
            ht.Add("Titles",entity.Titles);
            ht.Add("ObtainDate",entity.ObtainDate);
            ht.Add("AppointDate",entity.AppointDate);
            ht.Add("Seq",entity.Seq);
            return ht;
        }
    }
}
