/*
 * Reads and writes complaint records in the T_CRM_Complaint table, keyed by ID, on top of the
 * generic BaseDALSQL data-access base. The overrides give the base class three column-name
 * mappings: a reader row to a ComplaintInfo, a ComplaintInfo to a column/value Hashtable, and each
 * column to a Chinese display caption. Column names must be spelled the same in all three.
 * GetYearList is the one query written here, and it returns the distinct years in which complaints
 * were filed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;

namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    /// 数据库操作类:Complaint
    /// </summary>
    public class Complaint : BaseDALSQL<ComplaintInfo>, IComplaint
    {
        /// <summary>
        /// Hands the base class the table name and the primary-key column that its generic
        /// operations use for this entity.
        /// </summary>
        public Complaint() : base("T_CRM_Complaint", "ID")
        {
        }

        /// <summary>
        /// 获取新实例
        /// </summary>
        public static Complaint Instance
        {
            // Every read of this property builds a fresh Complaint, so callers never share one
            // instance.
            get { return new Complaint(); }
        }

        #region 公共方法
        /// <summary>
        /// 将IDataReader转换成实体
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>实体:ComplaintInfo</returns>
        protected override ComplaintInfo DataReaderToEntity(IDataReader dataReader)
        {
            ComplaintInfo entity = new ComplaintInfo();
            // Wraps the reader so each column is fetched by name; every name below must exist in
            // the selected row set.
            SmartDataReader smartDataReader = new SmartDataReader(dataReader);
            entity.ID = smartDataReader.GetString("ID"); 
            entity.Customer_ID = smartDataReader.GetString("Customer_ID"); 
            entity.HandNo = smartDataReader.GetString("HandNo"); 
            // ComplaintDate, CreateTime and EditTime are read as DateTime, and every other column
            // as a string.
            entity.ComplaintDate = smartDataReader.GetDateTime("ComplaintDate"); 
            entity.Channel = smartDataReader.GetString("Channel"); 
            entity.Contact = smartDataReader.GetString("Contact"); 
            entity.ContactPhone = smartDataReader.GetString("ContactPhone"); 
            entity.ContactMobile = smartDataReader.GetString("ContactMobile"); 
            entity.Category = smartDataReader.GetString("Category"); 
            entity.Title = smartDataReader.GetString("Title"); 
            entity.Content = smartDataReader.GetString("Content"); 
            entity.Note = smartDataReader.GetString("Note"); 
            entity.AttachGUID = smartDataReader.GetString("AttachGUID"); 
            entity.Operator = smartDataReader.GetString("Operator"); 
            entity.DealOpinion = smartDataReader.GetString("DealOpinion"); 
            entity.Importance = smartDataReader.GetString("Importance"); 
            entity.Urgency = smartDataReader.GetString("Urgency"); 
            entity.CustomerAttitude = smartDataReader.GetString("CustomerAttitude"); 
            entity.Status = smartDataReader.GetString("Status"); 
            entity.Creator = smartDataReader.GetString("Creator"); 
            entity.CreateTime = smartDataReader.GetDateTime("CreateTime"); 
            entity.Editor = smartDataReader.GetString("Editor");
            entity.EditTime = smartDataReader.GetDateTime("EditTime");
            entity.Dept_ID = smartDataReader.GetString("Dept_ID"); 
            entity.Company_ID = smartDataReader.GetString("Company_ID");
            return entity;
        }
        /// <summary>
        /// 将实体转换成Hashtable
        /// </summary>
        /// <param name="obj">实体:ComplaintInfo</param>
        /// <returns>Hashtable</returns>
        protected override Hashtable GetHashByEntity(ComplaintInfo obj)
        {
            ComplaintInfo entity = obj;
            Hashtable ht= new Hashtable();
            // Keys are the table's column names and must match those read in DataReaderToEntity;
            // Hashtable.Add throws on a repeated key, so each column can appear only once.
            ht.Add("ID", entity.ID);
            ht.Add("Customer_ID", entity.Customer_ID);
            ht.Add("HandNo", entity.HandNo);
            ht.Add("ComplaintDate", entity.ComplaintDate);
            ht.Add("Channel", entity.Channel);
            ht.Add("Contact", entity.Contact);
            ht.Add("ContactPhone", entity.ContactPhone);
            ht.Add("ContactMobile", entity.ContactMobile);
            ht.Add("Category", entity.Category);
            ht.Add("Title", entity.Title);
            ht.Add("Content", entity.Content);
            ht.Add("Note", entity.Note);
            ht.Add("AttachGUID", entity.AttachGUID);
            ht.Add("Operator", entity.Operator);
            ht.Add("DealOpinion", entity.DealOpinion);
            ht.Add("Importance", entity.Importance);
            ht.Add("Urgency", entity.Urgency);
            ht.Add("CustomerAttitude", entity.CustomerAttitude);
            ht.Add("Status", entity.Status);
            ht.Add("Creator", entity.Creator);
            ht.Add("CreateTime", entity.CreateTime);
            ht.Add("Editor", entity.Editor);
            ht.Add("EditTime", entity.EditTime);
            ht.Add("Dept_ID", entity.Dept_ID);
            ht.Add("Company_ID", entity.Company_ID);
            return ht;
        }

        /// <summary>
        /// 取数据库字段别名字典
        /// </summary>
        /// <returns>字典</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Maps each column name to its caption; Dictionary.Add throws ArgumentException if a
            // column is added twice.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            {
                dictionary.Add("ID", "投诉ID");
                dictionary.Add("Customer_ID", "客户ID");
                dictionary.Add("HandNo", "手机");
                dictionary.Add("ComplaintDate", "投诉日期");
                dictionary.Add("Channel", "投诉渠道");
                dictionary.Add("Contact", "投诉人");
                dictionary.Add("ContactPhone", "投诉人固定电话");
                dictionary.Add("ContactMobile", "投诉人手机");
                dictionary.Add("Category", "投诉类型");
                dictionary.Add("Title", "投诉标题");
                dictionary.Add("Content", "投诉内容");
                dictionary.Add("Note", "备注");
                dictionary.Add("AttachGUID", "关联附件");
                dictionary.Add("Operator", "受理人");
                dictionary.Add("DealOpinion", "处理意见");
                dictionary.Add("Importance", "投诉重要性");
                dictionary.Add("Urgency", "投诉紧急性");
                dictionary.Add("CustomerAttitude", "客户态度");
                dictionary.Add("Status", "状态");
            }
            // The braces around the entries above are only a statement block, so these audit and
            // ownership columns go into the same dictionary.
            dictionary.Add("Creator", "创建人");
            dictionary.Add("CreateTime", "创建时间");
            dictionary.Add("Editor", "编辑人");
            dictionary.Add("EditTime", "编辑时间");
            dictionary.Add("Dept_ID", "部门ID");
            dictionary.Add("Company_ID", "公司ID");
            return dictionary;
        }
        #endregion
       
        #region IComplaint 成员


        public List<string> GetYearList()
        {
            List<string> yearList = new List<string>();
            // YEAR() turns each ComplaintDate into an integer year and DISTINCT collapses repeats;
            // with no ORDER BY, the order of the years is left to the database.
            string strSql = string.Format("select DISTINCT YEAR(ComplaintDate) as 年份 from {0}",tableName);
            // CreateDatabase comes from the base class and returns the Enterprise Library Database
            // that builds and runs the command.
            Database database = this.CreateDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql);

            // The using block disposes the reader even if reading throws, which releases the
            // underlying connection resources.
            using (IDataReader reader = database.ExecuteReader(dbCommand))
            {
                while (reader.Read())
                {
                    // A NULL ComplaintDate gives a NULL year, and DBNull.ToString() returns an
                    // empty string, which the check below skips. For example, dates 2019-03-01,
                    // 2019-07-15, 2020-01-02 and one NULL give "2019" and "2020".
                    string year = reader[0].ToString();
                    if (!string.IsNullOrEmpty(year))
                    {
                        yearList.Add(year);
                    }
                }
            }

            // If the table is empty or every ComplaintDate is NULL, an empty list is returned, not
            // null.
            return yearList;
        }
        #endregion
    }
}
