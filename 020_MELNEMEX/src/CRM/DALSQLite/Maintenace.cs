/*
 * Maps maintenance records in a SQLite table to MaintenaceInfo entities and back, overriding the
 * base data-access class's per-column members: one reads a data row into an entity, one turns an
 * entity into a hashtable keyed by column name, and one gives a display alias for each column. All
 * three list the same twenty columns, so adding a column means editing each list. A custom query
 * also returns the distinct years found in OperateDate, newest first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
    using System.Data;

    using MELNEMEX.CRM.IDAL;
    using MELNEMEX.CRM.Entity;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.DALSQLite
{
	/// <summary>
	///维修记录数据访问类
	/// </summary>
	public class Maintenace : BaseDALSQLite<MaintenaceInfo>, IMaintenace
    {
        /// <summary>
        /// Gives the base constructor the table name and the key column name.
        /// </summary>
        public Maintenace() : base("T_CRM_Maintenace", "ID")
        {
        }

        #region 构造函数和属性

        /// <summary>
        /// 快捷实例化方式
        /// </summary>
        public static Maintenace Instance
        {
            // Each access builds a new instance, so callers share no state through this property.
            get { return new Maintenace(); }
        }

        #endregion

        #region ★公共函数区域

        #region DataReaderToEntity(【获取数据】数据读取器转换成实体类)
        /// <summary>
        /// 数据读取器转换成实体类
        /// </summary>
        /// <param name="dataReader">数据读取器</param>
        /// <returns></returns>
		protected override MaintenaceInfo DataReaderToEntity(IDataReader dataReader)
        {
            MaintenaceInfo entity = new MaintenaceInfo();
			//读取数据
			SmartDataReader odr = new SmartDataReader(dataReader);
			
			entity.ID = odr.GetString("ID");
			entity.Customer_ID = odr.GetString("Customer_ID");
			entity.HandNo = odr.GetString("HandNo");
			entity.Contact = odr.GetString("Contact");
			entity.ContactPhone = odr.GetString("ContactPhone");
			entity.ContactMobile = odr.GetString("ContactMobile");
			entity.Category = odr.GetString("Category");
			entity.Title = odr.GetString("Title");
			entity.Content = odr.GetString("Content");
			entity.Note = odr.GetString("Note");
			entity.AttachGUID = odr.GetString("AttachGUID");
			entity.Status = odr.GetString("Status");
			entity.Operator = odr.GetString("Operator");
			// The three date columns are read with GetDateTime, and the other columns are read as
			// strings.
			entity.OperateDate = odr.GetDateTime("OperateDate");
			entity.Creator = odr.GetString("Creator");
			entity.CreateTime = odr.GetDateTime("CreateTime");
			entity.Editor = odr.GetString("Editor");
			entity.EditTime = odr.GetDateTime("EditTime");
			entity.Dept_ID = odr.GetString("Dept_ID");
			entity.Company_ID = odr.GetString("Company_ID");
			return entity;
        }
        #endregion

        #region GetHashByEntity(【获取数据】获得实体类的哈希表)
        /// <summary>
        /// 获得实体类的哈希表
        /// </summary>
        protected override Hashtable GetHashByEntity(MaintenaceInfo obj)
        {
            // Hashtable.Add throws on a duplicate key, so each column name may appear only once.
            // The keys are the same column names that DataReaderToEntity reads.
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
        #endregion

        #region GetColumnNameAlias(【获取数据】获取数据库列名的别名)
        /// <summary>
        /// 获取数据库列名的别名
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are column names and values are display labels. ID and AttachGUID map to
            // themselves, and Dictionary.Add throws if a name is repeated.
            Dictionary<string, string> result = new Dictionary<string, string>();
            result.Add("ID", "ID");
            result.Add("Customer_ID", "客户ID");
            result.Add("HandNo", "手机机身条形码");
            result.Add("Contact", "联系人");
            result.Add("ContactPhone", "联系电话");
            result.Add("ContactMobile", "联系手机");
            result.Add("Category", "故障原因");
            result.Add("Title", "标题");
            result.Add("Content", "内容");
            result.Add("Note", "备注");
            result.Add("AttachGUID", "AttachGUID");
            result.Add("Status", "状态");
            result.Add("Operator", "跟进人");
            result.Add("OperateDate", "跟进日期");
            result.Add("Creator", "创建人");
            result.Add("CreateTime", "创建时间");
            result.Add("Editor", "最后修改人");
            result.Add("EditTime", "最后修改时间");
            result.Add("Dept_ID", "归属部门");
            result.Add("Company_ID", "归属机构");
            return result;
        }
        #endregion

        #endregion

        #region ★自定义函数区

        #region GetYearList(获取有内容的年份并降序)
        /// <summary>
        /// 获取有内容的年份并降序
        /// </summary>
        /// <returns></returns>
        public List<string> GetYearList()
        {
            var result = new List<string>();
            // SQLite strftime('%Y', ...) returns the four-digit year as text, or NULL when the
            // value is null or can't be parsed as a date. DISTINCT keeps one row per year. Sorting
            // this text in descending order matches numeric order, so a list such as 2024, 2023,
            // 2021 comes back newest first.
            string sql = string.Format(@"
                SELECT DISTINCT strftime('%Y', OperateDate) AS btgroup FROM {0}
                ORDER BY btgroup DESC"
            , tableName);

            var db = this.CreateDatabase();
            var dbc = db.GetSqlStringCommand(sql);
            // The using block disposes the reader once every row has been read, even if an
            // exception is thrown.
            using (IDataReader dr = db.ExecuteReader(dbc))
            {
                while (dr.Read())
                {
                    string year= dr[0].ToString();
                    // A NULL year arrives as DBNull, whose ToString is empty text, so this check
                    // drops that row and leaves only real years.
                    if (!string.IsNullOrEmpty(year))
                    {
                        result.Add(year);
                    }
                }
            }
            // The result is an empty list, not null, when the table has no rows or no usable
            // dates.
            return result;
        }

        #endregion

        #endregion
    }
}
