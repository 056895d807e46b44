/*
 * Maps rows of the T_CRM_Maintenace table, keyed by ID, to MaintenaceInfo objects and back for the
 * BaseDALSQL base class it extends. DataReaderToEntity reads one reader row into an entity, and
 * GetHashByEntity turns an entity into a column-to-value table under the same twenty column names.
 * GetColumnNameAlias supplies display captions for those columns. GetYearList runs its own query
 * to list the distinct years of OperateDate, newest first.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.CRM.Entity;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.DALSQL
{
    public class Maintenace : BaseDALSQL<MaintenaceInfo>, IMaintenace
    {
        /// <summary>
        /// Hands the base class the table name and ID as the key column.
        /// </summary>
        public Maintenace() : base("T_CRM_Maintenace", "ID")
        {
        }

        /// <summary>
        /// Builds a new object on every access rather than caching one, so callers share no state
        /// through this property.
        /// </summary>
        public static Maintenace Instance
        {
            get { return new Maintenace(); }
        }

        /// <summary>
        /// Reads each column by name through SmartDataReader. The three date columns go through
        /// GetDateTime and the other seventeen through GetString.
        /// </summary>
        protected override MaintenaceInfo DataReaderToEntity(IDataReader dataReader)
        {
            MaintenaceInfo entity = new MaintenaceInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString("ID");
            entity.Customer_ID = dr.GetString("Customer_ID");
            entity.HandNo = dr.GetString("HandNo");
            entity.Contact = dr.GetString("Contact");
            entity.ContactPhone = dr.GetString("ContactPhone");
            entity.ContactMobile = dr.GetString("ContactMobile");
            entity.Category = dr.GetString("Category");
            entity.Title = dr.GetString("Title");
            entity.Content = dr.GetString("Content");
            entity.Note = dr.GetString("Note");
            entity.AttachGUID = dr.GetString("AttachGUID");
            entity.Status = dr.GetString("Status");
            entity.Operator = dr.GetString("Operator");
            entity.OperateDate = dr.GetDateTime("OperateDate");
            entity.Creator = dr.GetString("Creator");
            entity.CreateTime = dr.GetDateTime("CreateTime");
            entity.Editor = dr.GetString("Editor");
            entity.EditTime = dr.GetDateTime("EditTime");
            entity.Dept_ID = dr.GetString("Dept_ID");
            entity.Company_ID = dr.GetString("Company_ID");

            return entity;
        }

        /// <summary>
        /// Uses the same twenty column names that DataReaderToEntity reads. Hashtable.Add throws on
        /// a duplicate key, so each column must appear only once.
        /// </summary>
        protected override Hashtable GetHashByEntity(MaintenaceInfo obj)
        {
            Hashtable ht = new Hashtable();
            ht.Add("ID", obj.ID);
            ht.Add("Customer_ID", obj.Customer_ID);
            ht.Add("HandNo", obj.HandNo);
            ht.Add("Contact", obj.Contact);
            ht.Add("ContactPhone", obj.ContactPhone);
            ht.Add("ContactMobile", obj.ContactMobile);
            ht.Add("Category", obj.Category);
            ht.Add("Title", obj.Title);
            ht.Add("Content", obj.Content);
            ht.Add("Note", obj.Note);
            ht.Add("AttachGUID", obj.AttachGUID);
            ht.Add("Status", obj.Status);
            ht.Add("Operator", obj.Operator);
            ht.Add("OperateDate", obj.OperateDate);
            ht.Add("Creator", obj.Creator);
            ht.Add("CreateTime", obj.CreateTime);
            ht.Add("Editor", obj.Editor);
            ht.Add("EditTime", obj.EditTime);
            ht.Add("Dept_ID", obj.Dept_ID);
            ht.Add("Company_ID", obj.Company_ID);

            return ht;
        }

        /// <summary>
        /// ID, Dept_ID and Company_ID get an empty caption, while the other seventeen columns get
        /// display names.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> columnAlias = new Dictionary<string, string>();

            columnAlias.Add("ID", "");
            columnAlias.Add("Customer_ID", "客户ID");
            columnAlias.Add("HandNo", "单据号");
            columnAlias.Add("Contact", "联系人");
            columnAlias.Add("ContactPhone", "联系电话");
            columnAlias.Add("ContactMobile", "联系手机");
            columnAlias.Add("Category", "类别");
            columnAlias.Add("Title", "标题");
            columnAlias.Add("Content", "内容");
            columnAlias.Add("Note", "备注");
            columnAlias.Add("AttachGUID", "附件ID");
            columnAlias.Add("Status", "状态");
            columnAlias.Add("Operator", "维护人");
            columnAlias.Add("OperateDate", "维护日期");
            columnAlias.Add("Creator", "创建人");
            columnAlias.Add("CreateTime", "创建时间");
            columnAlias.Add("Editor", "修改人");
            columnAlias.Add("EditTime", "修改时间");
            columnAlias.Add("Dept_ID", "");
            columnAlias.Add("Company_ID", "");

            return columnAlias;
        }

        public List<string> GetYearList()
        {
            List<string> list = new List<string>();
            // Grouping by year(OperateDate) yields each year once. For example, rows dated in two
            // different years give two rows, with the later year first because of the descending
            // sort on the Year alias.
            string strSQL = string.Format(" SELECT year(OperateDate) Year FROM {0} GROUP BY year(OperateDate) Order BY Year DESC ", tableName);
            Database db = CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(strSQL);
            // The using block disposes the reader even if reading a row throws.
            using (IDataReader oReader = db.ExecuteReader(dbCommand))
            {
                while (oReader.Read())
                {
                    // Reads by position, since the query returns a single column.
                    string Year = oReader[0].ToString();
                    // A NULL OperateDate groups into a NULL year, and DBNull.ToString returns an
                    // empty string, so that row is skipped here rather than added as a blank
                    // entry.
                    if (!string.IsNullOrEmpty(Year))
                    {
                        list.Add(Year);
                    }
                }
            }
            return list;
        }
    }
}
