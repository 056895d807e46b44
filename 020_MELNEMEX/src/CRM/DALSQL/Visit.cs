/*
 * Maps visit records between database rows and VisitInfo entities for the generic BaseDALSQL
 * data-access class. Reading goes from an IDataReader row through SmartDataReader into a new
 * entity. Writing goes the other way, turning an entity into a Hashtable keyed by column name.
 * GetColumnNameAlias pairs each column with a display label taken from the Visit_Properties
 * resources. All three mappings list the same 21 columns, so adding or renaming a column means
 * changing each of them in step.
 */
using System.Text;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.Properties;

namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    /// 访问记录
    /// </summary>
    public class Visit : BaseDALSQL<VisitInfo>, IVisit
    {
        /// <summary>
        /// Gives the base class the strings "T_CRM_Visit" and "ID", which read as the table name
        /// and key column; these are the only values this class hands to the base.
        /// </summary>
        public Visit() : base("T_CRM_Visit", "ID")
        {
        }

        /// <summary>
        /// Builds a new Visit on every read rather than caching one, so callers never share an
        /// instance through this property.
        /// </summary>
        public static Visit Instance { get { return new Visit(); } }

        #region IBaseDAL<VisitInfo> 成员
        /// <summary>
        /// 从数据IDataReader中返回实体对象
        /// </summary>
        /// <param name="dataReader">数据IDataReader对象</param>
        protected override VisitInfo DataReaderToEntity(IDataReader dataReader)
        {
            // The null assignment is overwritten at once, so the method always returns a freshly
            // built, non-null entity.
            VisitInfo entity = null;
            entity = new VisitInfo();
            // Reads each column by name through SmartDataReader, so these strings must match the
            // column names the query returns.
            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID  = dr.GetString("ID");
            entity.Customer_ID = dr.GetString("Customer_ID");
            entity.HandNo  = dr.GetString("HandNo");
            entity.Category  = dr.GetString("Category");
            entity.Title  = dr.GetString("Title");
            entity.Content  = dr.GetString("Content");
            entity.Note  = dr.GetString("Note");
            entity.AttachGUID  = dr.GetString("AttachGUID");
            // Date columns go through GetDateTime and text columns through GetString, so each
            // getter must match the type of its entity property.
            entity.StartTime  = dr.GetDateTime("StartTime");
            entity.EndTime  = dr.GetDateTime("EndTime");
            entity.Contact  = dr.GetString("Contact");
            entity.ContactPhone  = dr.GetString("ContactPhone");
            entity.ContactMobile  = dr.GetString("ContactMobile");
            entity.Address  = dr.GetString("Address");
            entity.Operator  = dr.GetString("Operator");
            entity.Creator  = dr.GetString("Creator");
            entity.CreateTime  = dr.GetDateTime("CreateTime");
            entity.Editor  = dr.GetString("Editor");
            entity.EditTime  = dr.GetDateTime("EditTime");
            entity.Dept_ID  = dr.GetString("Dept_ID");
            entity.Company_ID  = dr.GetString("Company_ID");
            // Returns one entity per call; advancing the reader over rows is left to the caller.
            return entity;
        }
        /// <summary>
        /// 将值对象VisitInfo转换成HashTable
        /// </summary>
        /// <param name="obj">值对象</param>
        /// <returns>HashTable</returns>
        protected override Hashtable GetHashByEntity(VisitInfo obj)
        {
            // The Hashtable keys must match the column names used when reading, so a record
            // written and read back lands in the same properties.
            Hashtable ht;
            VisitInfo entity = obj;
            ht = new Hashtable();
            // Hashtable.Add throws on a duplicate key, so listing a column twice fails at run time
            // rather than silently keeping one value.
            ht.Add("ID", entity.ID);
            ht.Add("Customer_ID", entity.Customer_ID);
            ht.Add("HandNo", entity.HandNo);
            ht.Add("Category", entity.Category);
            ht.Add("Title", entity.Title);
            ht.Add("Content", entity.Content);
            ht.Add("Note", entity.Note);
            ht.Add("AttachGUID", entity.AttachGUID);
            // Date values are stored as they are, not converted to strings.
            ht.Add("StartTime", entity.StartTime);
            ht.Add("EndTime", entity.EndTime);
            ht.Add("Contact", entity.Contact);
            ht.Add("ContactPhone", entity.ContactPhone);
            ht.Add("ContactMobile", entity.ContactMobile);
            ht.Add("Address", entity.Address);
            ht.Add("Operator", entity.Operator);
            ht.Add("Creator", entity.Creator);
            ht.Add("CreateTime", entity.CreateTime);
            ht.Add("Editor", entity.Editor);
            ht.Add("EditTime", entity.EditTime);
            ht.Add("Dept_ID", entity.Dept_ID);
            ht.Add("Company_ID", entity.Company_ID);
            return ht;
        }
        #endregion

        /// <summary>
        /// 列名别名转化
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Builds a new dictionary on each call, so a caller may change the result without
            // affecting later calls.
            Dictionary<string, string> dict;
            dict = new Dictionary<string, string>();
            // Dictionary.Add throws on a repeated key, so each column may appear only once in this
            // list.
            dict.Add("ID", Visit_Properties.T_ID);
            dict.Add("Customer_ID", Visit_Properties.T_Customer_ID);
            dict.Add("HandNo", Visit_Properties.T_HandNo);
            dict.Add("Category", Visit_Properties.T_Category);
            dict.Add("Title", Visit_Properties.T_Title);
            dict.Add("Content", Visit_Properties.T_Content);
            dict.Add("Note", Visit_Properties.T_Note);
            dict.Add("AttachGUID", Visit_Properties.T_AttachGUID);
            dict.Add("StartTime", Visit_Properties.T_StartTime);
            dict.Add("EndTime", Visit_Properties.T_EndTime);
            dict.Add("Contact", Visit_Properties.T_Contact);
            dict.Add("ContactPhone", Visit_Properties.T_ContactPhone);
            dict.Add("ContactMobile", Visit_Properties.T_ContactMobile);
            dict.Add("Address", Visit_Properties.T_Address);
            dict.Add("Operator", Visit_Properties.T_Operator);
            dict.Add("Creator", Visit_Properties.T_Creator);
            dict.Add("CreateTime", Visit_Properties.T_CreateTime);
            dict.Add("Editor", Visit_Properties.T_Editor);
            dict.Add("EditTime", Visit_Properties.T_EditTime);
            dict.Add("Dept_ID", Visit_Properties.T_Dept_ID);
            dict.Add("Company_ID", Visit_Properties.T_Company_ID);
            // Holds 21 entries, one for each column read and written above.
            return dict;
        }
	}
}
