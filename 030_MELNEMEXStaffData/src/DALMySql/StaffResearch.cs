/*
 * Maps staff research records between database rows and StaffResearchInfo objects for the MySQL
 * data layer, as a subclass of BaseDALMySql that implements IStaffResearch. DataReaderToEntity
 * reads one row into a new entity, and GetHashByEntity turns an entity back into column-name/value
 * pairs. Both methods use the same seven column names, so a column renamed in one must be renamed
 * in the other.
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
    /// StaffResearch DALMySql
    /// </summary>
    public class StaffResearch: BaseDALMySql<StaffResearchInfo>,IStaffResearch
    {
        /// <summary>
        /// StaffResearch Instance
        /// </summary>
        public static StaffResearch Instance
        {
            // Builds a fresh object on every read, so callers never share an instance or its
            // state.
            get { return new StaffResearch(); }
        }

        /// <summary>
        /// 将DataReader转换为Entity
        /// </summary>
        /// <returns></returns>
        protected override StaffResearchInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResearchInfo entity = new StaffResearchInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetString("ID");
            entity.Staff_ID = reader.GetString("Staff_ID");
            entity.Category = reader.GetString("Category");
            entity.Title = reader.GetString("Title");
            entity.Note = reader.GetString("Note");
            entity.AttachGUID = reader.GetString("AttachGUID");
            // Seq is the only column read as an integer; the rest are read as strings.
            entity.Seq = reader.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// Entity中属性序列化到哈希表
        /// </summary>
        /// <param name="obj">StaffResearchInfo</param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffResearchInfo obj)
        {
            StaffResearchInfo entity = obj;
            Hashtable ht = new Hashtable();
            // Hashtable.Add throws on a repeated key, so each column name may appear only once
            // here.
            ht.Add("ID",entity.ID);
            ht.Add("Staff_ID",entity.Staff_ID);
            ht.Add("Category",entity.Category);
            ht.Add("Title",entity.Title);
            ht.Add("Note",entity.Note);
            ht.Add("AttachGUID",entity.AttachGUID);
            ht.Add("Seq",entity.Seq);
            return ht;
        }
    }
}
