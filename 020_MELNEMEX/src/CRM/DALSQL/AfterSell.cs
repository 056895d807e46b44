/*
 * Maps after-sales service records between the T_CRM_AfterSell table and AfterSellInfo entities by
 * supplying the overrides of BaseDALSQL. DataReaderToEntity turns one result row into an entity.
 * GetHashByEntity does the reverse, turning an entity into a column-to-value table under the same
 * column names. GetColumnNameAlias pairs each of those columns with a Chinese display label.
 * GetYearList runs its own SQL to list the distinct years found in OperateDate.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.CRM.Entity;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.IDAL;

namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    /// 售后服务表数据层实现类。
    /// </summary>
	public class AfterSell : BaseDALSQL<AfterSellInfo>,IAfterSell
	{
        /// <summary>
        /// The table name and key column handed to the base constructor bind this class to
        /// T_CRM_AfterSell, with ID as the key.
        /// </summary>
        public AfterSell() : base("T_CRM_AfterSell", "ID")
        {
        }

		///<summary>
		///获取AfterSell的实例。
		///</summary>
        ///<returns>返回AfterSell的实例。</returns>
        public static AfterSell Instance
        {
            // Every read of Instance builds a new object, so no instance or state is shared
            // between callers.
            get { return new AfterSell(); }
        }

        /// <summary>
        /// 将数据库中读取的数据存放到AfterSellInfo实体类中。
        /// </summary>
        /// <param name="dataReader">从数据库中读取数据的IDataReader对象</param>
        /// <returns>售后服务表实体类AfterSellInfo实体。</returns>
        protected override AfterSellInfo DataReaderToEntity(IDataReader dataReader)
        {
            AfterSellInfo afterSellInfo = new AfterSellInfo();
            // SmartDataReader reads each value by column name, so the order of columns in the
            // query does not matter, but each name below must exist in the result.
            SmartDataReader smartDataReader = new SmartDataReader(dataReader);
            afterSellInfo.ID = smartDataReader.GetString("ID");
            afterSellInfo.Customer_ID = smartDataReader.GetString("Customer_ID");
            afterSellInfo.HandNo = smartDataReader.GetString("HandNo");
            afterSellInfo.Contact = smartDataReader.GetString("Contact");
            afterSellInfo.ContactPhone = smartDataReader.GetString("ContactPhone");
            afterSellInfo.ContactMobile = smartDataReader.GetString("ContactMobile");
            afterSellInfo.Category = smartDataReader.GetString("Category");
            afterSellInfo.Title = smartDataReader.GetString("Title");
            afterSellInfo.Content = smartDataReader.GetString("Content");
            afterSellInfo.Note = smartDataReader.GetString("Note");
            afterSellInfo.AttachGUID = smartDataReader.GetString("AttachGUID");
            afterSellInfo.Operator = smartDataReader.GetString("Operator");
            // OperateDate, CreateTime and EditTime are read as DateTime and Satisfaction as
            // decimal; the other columns are read as strings.
            afterSellInfo.OperateDate = smartDataReader.GetDateTime("OperateDate");
            afterSellInfo.Status = smartDataReader.GetString("Status");
            afterSellInfo.Satisfaction = smartDataReader.GetDecimal("Satisfaction");
            afterSellInfo.Suggestion = smartDataReader.GetString("Suggestion");
            afterSellInfo.Creator = smartDataReader.GetString("Creator");
            afterSellInfo.CreateTime = smartDataReader.GetDateTime("CreateTime");
            afterSellInfo.Editor = smartDataReader.GetString("Editor");
            afterSellInfo.EditTime = smartDataReader.GetDateTime("EditTime");
            afterSellInfo.Dept_ID = smartDataReader.GetString("Dept_ID");
            afterSellInfo.Company_ID = smartDataReader.GetString("Company_ID");
             return afterSellInfo;
        }

        /// <summary>
        /// 根据AfterSellInfo对象中的值为数据库添加参数变量。
        /// </summary>
        /// <param name="obj">售后服务表实体类AfterSellInfo实体。</param>
        /// <returns>AfterSellInfo对象中值的HashTable集合</returns>
        protected override Hashtable GetHashByEntity(AfterSellInfo obj)
        {
            // The keys are column names and match the names read in DataReaderToEntity;
            // Hashtable.Add throws on a repeated key, so each column may be added only once.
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
        #region 自定义方法

        /// <summary>
        /// 设置列名和中文名称。
        /// </summary>
        /// <returns>返回字段名称与中文描述对应的Dictionary对象。</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The keys must be the same column names used in the two mapping methods;
            // Dictionary.Add throws if a name is repeated.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("ID","自动编号");
            dictionary.Add("Customer_ID","客户ID");
            dictionary.Add("HandNo","工单编号");
            dictionary.Add("Contact","联系人");
            dictionary.Add("ContactPhone","联系电话");
            dictionary.Add("ContactMobile","手机");
            dictionary.Add("Category","服务类别");
            dictionary.Add("Title","主题内容");
            dictionary.Add("Content","详细描述");
            dictionary.Add("Note","备注");
            dictionary.Add("AttachGUID","附件");
            dictionary.Add("Operator","处理人");
            dictionary.Add("OperateDate","处理时间");
            dictionary.Add("Status","处理状态");
            dictionary.Add("Satisfaction","客户满意度");
            dictionary.Add("Suggestion","建议");
            dictionary.Add("Creator","创建人");
            dictionary.Add("CreateTime","创建时间");
            dictionary.Add("Editor","最后更新人");
            dictionary.Add("EditTime","更新时间");
            dictionary.Add("Dept_ID","录入人部门");
            dictionary.Add("Company_ID","公司ID");

            return dictionary;
        }
        #region 业务

        /// <summary>
        /// 获得处理时间的年份列表
        /// </summary>
        public List<string> GetYearList()
        {
            List<string> returnlist = new List<string>();
            // CONVERT with style 120 writes the date as year-month-day followed by the time, and
            // VARCHAR(4) keeps only the first four characters, which is the year. DISTINCT then
            // collapses rows from the same year into one. There is no ORDER BY, so the order of
            // the years is not fixed.
            string strSql = string.Format("SELECT DISTINCT(CONVERT(VARCHAR(4),OperateDate,120)) FROM {0}", tableName);
            Database db = this.CreateDatabase();

            // The query text is built only from the table name and has no parameters.
            DbCommand dbCommand = db.GetSqlStringCommand(strSql);
            // The using block closes the reader even if reading throws.
            using (IDataReader dataReader =
                db.ExecuteReader(dbCommand))
            {
                while (dataReader.Read())
                {
                    // A NULL OperateDate comes back as DBNull, whose string form is empty, so the
                    // check below skips it.
                    string value = dataReader[0].ToString();
                    if (!string.IsNullOrEmpty(value))
                    {
                        returnlist.Add(value);
                    }
                }
            }
            // If the table has no rows, or every OperateDate is NULL, the list is empty rather
            // than null.
            return returnlist;
        }
        #endregion

        #endregion
	}
}
