/*
 * Maps after-sales follow-up visit records between the T_CRM_AfterSell SQLite table and
 * AfterSellInfo entities, on top of the generic BaseDALSQLite data layer. The base class is given
 * the table name and primary key, and calls back into the overrides here. DataReaderToEntity reads
 * one row into an entity, and GetHashByEntity turns an entity into a column-to-value table for
 * writes. GetColumnNameAlias pairs each column with a Chinese display caption. GetYearList adds a
 * query of its own that lists the distinct years found in the visit dates.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.DALSQLite;

namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 【售后回访】数据层对象
    /// </summary>
    public class AfterSell : BaseDALSQLite<AfterSellInfo>, IAfterSell
    {
        /// <summary>
        /// Passes the table name and the "ID" key column to the base class, which builds its SQL
        /// from them.
        /// </summary>
        public AfterSell() : base("T_CRM_AfterSell", "ID")
        {
        }

        public static AfterSell Instance
        {
            // Each read of this property creates a new data-layer object, so callers never share
            // state through it.
            get { return new AfterSell(); }
        }
        /// <summary>
        /// 通过IdataReader数据对象获取实体
        /// </summary>
        /// <param name="dataReader">IDataReader数据对象</param>
        /// <returns>实体</returns>
		protected override AfterSellInfo DataReaderToEntity(IDataReader dataReader)
		{
            AfterSellInfo entity = new AfterSellInfo();

            // Every field is read by column name, so the query behind dataReader must return
            // columns with exactly these names.
            SmartDataReader sdr = new SmartDataReader(dataReader);
            entity.ID = sdr.GetString("ID");
            entity.Customer_ID = sdr.GetString("Customer_ID");
            entity.HandNo = sdr.GetString("HandNo");
            entity.Contact = sdr.GetString("Contact");
            entity.ContactPhone = sdr.GetString("ContactPhone");
            entity.ContactMobile = sdr.GetString("ContactMobile");
            entity.Category = sdr.GetString("Category");
            entity.Title = sdr.GetString("Title");
            entity.Content = sdr.GetString("Content");
            entity.Note = sdr.GetString("Note");
            entity.AttachGUID = sdr.GetString("AttachGUID");
            entity.Operator = sdr.GetString("Operator");
            // The date, time and decimal columns go through typed getters, so their stored values
            // must convert to those types.
            entity.OperateDate = sdr.GetDateTime("OperateDate");
            entity.Status = sdr.GetString("Status");
            entity.Satisfaction = sdr.GetDecimal("Satisfaction");
            entity.Suggestion = sdr.GetString("Suggestion");
            entity.Creator = sdr.GetString("Creator");
            entity.CreateTime = sdr.GetDateTime("CreateTime");
            entity.Editor = sdr.GetString("Editor");
            entity.EditTime = sdr.GetDateTime("EditTime");
            entity.Dept_ID = sdr.GetString("Dept_ID");
            entity.Company_ID = sdr.GetString("Company_ID");
        
            return entity;
        }

        /// <summary>
        /// 通过实体对象获取对应的哈希表
        /// </summary>
        /// <param name="obj">实体对象</param>
        /// <returns>哈希表</returns>
		protected override System.Collections.Hashtable GetHashByEntity(AfterSellInfo obj)
		{
			// Each key must be an exact column name, because the base class builds its insert and
			// update statements from these keys. Hashtable.Add throws on a repeated key.
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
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
            ht.Add("Operator", obj.Operator);
            ht.Add("OperateDate", obj.OperateDate);
            ht.Add("Status", obj.Status);
            ht.Add("Satisfaction", obj.Satisfaction);
            ht.Add("Suggestion", obj.Suggestion);
            ht.Add("Creator", obj.Creator);
            ht.Add("CreateTime", obj.CreateTime);
            ht.Add("Editor", obj.Editor);
            ht.Add("EditTime", obj.EditTime);
            ht.Add("Dept_ID", obj.Dept_ID);
            ht.Add("Company_ID", obj.Company_ID);
        
            return ht;
        }
        #region 获取栏位属性与栏位说明关系的Dictionary属性列表
        /// <summary>
        /// 获取栏位属性与栏位说明关系的Dictionary属性列表
        /// </summary>
		public override Dictionary<string, string> GetColumnNameAlias()
		{
			// The keys match the entity's field names, and each value is the caption shown for
			// that column.
			Dictionary<string, string> on = new Dictionary<string, string>();
            on.Add("ID", "ID");
            on.Add("Customer_ID", "客户ID");
            on.Add("HandNo", "工单号");
            on.Add("Contact", "联系人");
            on.Add("ContactPhone", "联系电话");
            on.Add("ContactMobile", "联系手机");
            on.Add("Category", "联系类别");
            on.Add("Title", "主题");
            on.Add("Content", "回访内容");
            on.Add("Note", "备注");
            on.Add("AttachGUID", "附件GUID");
            on.Add("Operator", "跟进人");
            on.Add("OperateDate", "回访日期");
            on.Add("Status", "状态");
            on.Add("Satisfaction", "满意度");
            on.Add("Suggestion", "备注建议");
            on.Add("Creator", "创建人");
            on.Add("CreateTime", "创建时间");
            on.Add("Editor", "编辑人");
            on.Add("EditTime", "编辑时间");
            on.Add("Dept_ID", "部门ID");
            on.Add("Company_ID", "公司ID");

            return on;
		}
		#endregion
        /// <summary>
        /// Returns the distinct year prefixes of OperateDate, newest first, for use as a year
        /// filter.
        /// </summary>
        public List<string> GetYearList()
        {
            List<string> list = new List<string>();
            // In SQLite, start position 0 falls one place before the first character, so
            // substr(x,0,5) returns the first four characters. "order by 1 desc" sorts on that
            // text column, so four-digit years come out newest first.
            string sqlStr = string.Format(@"select distinct substr(operatedate,0,5) year from {0} order by 1 desc", tableName);

            Database db = CreateDatabase();
            DbCommand dbc = db.GetSqlStringCommand(sqlStr);

            // The using block closes the reader, and with it the command's result set, even if
            // reading throws.
            using (IDataReader dr = db.ExecuteReader(dbc))
            {
                while (dr.Read())
                {
                    string year = dr[0].ToString();
                    // A row whose OperateDate is null gives an empty string from ToString, and
                    // such rows are skipped so no blank year is listed.
                    if (!string.IsNullOrEmpty(year))
                    {
                        list.Add(year);
                    }
                }
            }

            return list;
        }
    }
}
