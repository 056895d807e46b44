/*
 * Maps staff rotation rows to StaffRotationInfo objects and back for the MySQL data layer, and
 * supplies display names for its columns. DataReaderToEntity reads eleven columns from the current
 * row, and GetHashByEntity writes the same eleven back as a column-keyed table. GetColumnNameAlias
 * gives a label for each of those column names. All three methods use the same set of keys, so
 * adding or renaming a column means changing each of them.
 */
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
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
    /// StaffRotation DALMySql
    /// </summary>
    public class StaffRotation: BaseDALMySql<StaffRotationInfo>,IStaffRotation
    {
        /// <summary>
        /// StaffRotation Instance
        /// </summary>
        public static StaffRotation Instance
        {
            // Each access creates a new object; nothing is cached between calls.
            get { return new StaffRotation(); }
        }

        /// <summary>
        /// 将DataReader转换为Entity
        /// </summary>
        /// <returns></returns>
        protected override StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffRotationInfo entity = new StaffRotationInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetString("ID");
            entity.Staff_ID = reader.GetString("Staff_ID");
            entity.StartDate = reader.GetString("StartDate");
            entity.EndDate = reader.GetString("EndDate");
            // Months and Seq are the two integer columns; the dates stay strings, so Months is
            // read from the row rather than worked out from StartDate and EndDate.
            entity.Months = reader.GetInt32("Months");
            entity.Department = reader.GetString("Department");
            entity.SubSpecialty = reader.GetString("SubSpecialty");
            entity.Witness = reader.GetString("Witness");
            entity.WitnessPhone = reader.GetString("WitnessPhone");
            entity.Note = reader.GetString("Note");
            entity.Seq = reader.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// Entity中属性序列化到哈希表
        /// </summary>
        /// <param name="obj">StaffRotationInfo</param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffRotationInfo obj)
        {
            StaffRotationInfo entity = obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID",entity.ID);
            ht.Add("Staff_ID",entity.Staff_ID);
            ht.Add("StartDate",entity.StartDate);
            ht.Add("EndDate",entity.EndDate);
            ht.Add("Months",entity.Months);
            ht.Add("Department",entity.Department);
            ht.Add("SubSpecialty",entity.SubSpecialty);
            ht.Add("Witness",entity.Witness);
            ht.Add("WitnessPhone",entity.WitnessPhone);
            ht.Add("Note",entity.Note);
            ht.Add("Seq",entity.Seq);
            return ht;
        }

        /// <summary>
        /// Returns a new dictionary on each call, keyed by column name with a Chinese label as the
        /// value; the label for ID is an empty string.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string,string> alias = new Dictionary<string, string>();
            alias.Add("ID","");
            alias.Add("Staff_ID","人员流水号");
            alias.Add("StartDate","开始时间");
            alias.Add("EndDate","结束时间");
            // The label for Months gives the rotation length in months.
            alias.Add("Months","轮科时间(月)");
            alias.Add("Department","轮转科室");
            alias.Add("SubSpecialty","轮科亚专业");
            alias.Add("Witness","证明人");
            alias.Add("WitnessPhone","证明人联系电话");
            alias.Add("Note","备注");
            alias.Add("Seq","顺序");
            return alias;
        }
    }
}
