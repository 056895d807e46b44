/*
 * Gives data access to the T_CRM_Invoice table, keyed by its ID column, on top of the generic
 * BaseDALSQL base class. Rows read from the table are mapped onto InvoiceInfo, and an InvoiceInfo
 * is turned back into a column-to-value Hashtable over the same 24 columns. GetColumnNameAlias
 * pairs each of those columns with a Chinese display label. GetYearList runs its own SQL to list
 * the distinct years found in CreateTime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    ///Invoice数据层。
    /// </summary>
    public class Invoice : BaseDALSQL<InvoiceInfo>, IInvoice
    {
        /// <summary>
        /// Passes the table name and key column to the base class; GetYearList reads that table
        /// name back through the inherited tableName.
        /// </summary>
        public Invoice() : base("T_CRM_Invoice", "ID")
        {
        }

        /// <summary>
        ///创建Invoice数据层的实例。
        /// </summary>
        public static Invoice Instance
        {
            get
            {
                // A new instance is built on every access, so callers share no state through this
                // property.
                return new Invoice();
            }
        }


        #region DataReaderToEntity 从 IDataReader 中获取实体对象

        /// <summary>
        /// Maps the reader's current row to a new InvoiceInfo, or returns null when the reader
        /// itself is null; it never advances the reader, so the caller must already be positioned
        /// on a row.
        /// </summary>
        protected override InvoiceInfo DataReaderToEntity(IDataReader dataReader)
        {
            InvoiceInfo entity = null;
            // The wrapper reads each value by column name, so the order of the SELECT list does
            // not matter here.
            SmartDataReader dr = new SmartDataReader(dataReader);
            if (dataReader != null)
            {
                #region 从 IDataReader 中获取
                entity = new InvoiceInfo();
                entity.ID = dr.GetString("ID");
                entity.Customer_ID = dr.GetString("Customer_ID");
                entity.HandNo = dr.GetString("HandNo");
                entity.InvoiceCode = dr.GetString("InvoiceCode");
                entity.InvoiceNo = dr.GetString("InvoiceNo");
                entity.InvoiceTitle = dr.GetString("InvoiceTitle");
                entity.ItemName = dr.GetString("ItemName");
                // TotalMoney is the only decimal column; InvoiceDate, CreateTime and EditTime are
                // read as DateTime and all other columns as strings.
                entity.TotalMoney = dr.GetDecimal("TotalMoney");
                entity.InvoiceDate = dr.GetDateTime("InvoiceDate");
                entity.InvoiceMan = dr.GetString("InvoiceMan");
                entity.Status = dr.GetString("Status");
                entity.ReceiveAddress = dr.GetString("ReceiveAddress");
                entity.ReceiveZipCode = dr.GetString("ReceiveZipCode");
                entity.ReceiveMan = dr.GetString("ReceiveMan");
                entity.ReceiveMobile = dr.GetString("ReceiveMobile");
                entity.ReceivePhone = dr.GetString("ReceivePhone");
                entity.Seq = dr.GetString("Seq");
                entity.Note = dr.GetString("Note");
                entity.Creator = dr.GetString("Creator");
                entity.CreateTime = dr.GetDateTime("CreateTime");
                entity.Editor = dr.GetString("Editor");
                entity.EditTime = dr.GetDateTime("EditTime");
                entity.Dept_ID = dr.GetString("Dept_ID");
                entity.Company_ID = dr.GetString("Company_ID");
                #endregion
            }
            return entity;
        }

        #endregion DataReaderToEntity 从 IDataReader 中获取实体对象

        #region GetHashByEntity 获取实体类的字段及相应值集合

        /// <summary>
        /// Keys are exactly the 24 column names read in DataReaderToEntity, so an entity read and
        /// written back covers the same set of columns.
        /// </summary>
        protected override Hashtable GetHashByEntity(InvoiceInfo obj)
        {
            InvoiceInfo entity = obj;
            Hashtable ht = new Hashtable();
            {
                // Each key is added once; Hashtable.Add throws if the same key is added twice, so
                // a new column must appear here only once.
                ht.Add("ID", entity.ID);
                ht.Add("Customer_ID", entity.Customer_ID);
                ht.Add("HandNo", entity.HandNo);
                ht.Add("InvoiceCode", entity.InvoiceCode);
                ht.Add("InvoiceNo", entity.InvoiceNo);
                ht.Add("InvoiceTitle", entity.InvoiceTitle);
                ht.Add("ItemName", entity.ItemName);
                ht.Add("TotalMoney", entity.TotalMoney);
                ht.Add("InvoiceDate", entity.InvoiceDate);
                ht.Add("InvoiceMan", entity.InvoiceMan);
                ht.Add("Status", entity.Status);
                ht.Add("ReceiveAddress", entity.ReceiveAddress);
                ht.Add("ReceiveZipCode", entity.ReceiveZipCode);
                ht.Add("ReceiveMan", entity.ReceiveMan);
                ht.Add("ReceiveMobile", entity.ReceiveMobile);
                ht.Add("ReceivePhone", entity.ReceivePhone);
                ht.Add("Seq", entity.Seq);
                ht.Add("Note", entity.Note);
                ht.Add("Creator", entity.Creator);
                ht.Add("CreateTime", entity.CreateTime);
                ht.Add("Editor", entity.Editor);
                ht.Add("EditTime", entity.EditTime);
                ht.Add("Dept_ID", entity.Dept_ID);
                ht.Add("Company_ID", entity.Company_ID);
            }
            return ht;
        }

        #endregion GetHashByEntity 获取实体类的字段及相应值集合

        #region 获取显示列的中文名称

        /// <summary>
        /// Builds a fresh dictionary on each call, keyed by the same 24 column names, each mapped
        /// to its display label.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> fieldRule = null;
            if (fieldRule == null)
            {
                fieldRule = new Dictionary<string, string>();
                fieldRule.Add("ID", "发票ID");
                fieldRule.Add("Customer_ID", "客户ID");
                fieldRule.Add("HandNo", "手机");
                fieldRule.Add("InvoiceCode", "发票编码");
                fieldRule.Add("InvoiceNo", "发票号");
                fieldRule.Add("InvoiceTitle", "发票抬头");
                fieldRule.Add("ItemName", "开票收入");
                fieldRule.Add("TotalMoney", "开票金额");
                fieldRule.Add("InvoiceDate", "开票日期");
                fieldRule.Add("InvoiceMan", "开票人");
                fieldRule.Add("Status", "状态");
                fieldRule.Add("ReceiveAddress", "收件地址");
                fieldRule.Add("ReceiveZipCode", "收件邮编");
            }
            fieldRule.Add("ReceiveMan", "领取人");
            fieldRule.Add("ReceiveMobile", "手机");
            fieldRule.Add("ReceivePhone", "电话");
            fieldRule.Add("Seq", "明细");
            fieldRule.Add("Note", "备注");
            fieldRule.Add("Creator", "创建人");
            fieldRule.Add("CreateTime", "创建时间");
            fieldRule.Add("Editor", "编辑人");
            fieldRule.Add("EditTime", "编辑时间");
            fieldRule.Add("Dept_ID", "部门ID");
            fieldRule.Add("Company_ID", "公司ID");
            return fieldRule;
        }

        #endregion 获取显示列的中文名称

        #region GetYearList 获取年份列表

        /// <summary>
        /// 获取年份列表
        /// </summary>
        /// <returns></returns>
        public List<String> GetYearList()
        {
            List<String> yearList = new List<string>();
            // Groups the rows by the year of CreateTime, skips rows where it is null, and returns
            // each year as a string of up to four characters, newest first. For example, two rows
            // in one year and one row in an earlier year give two entries, the later year first.
            string strSql = string.Format("Select Cast(YEAR(CreateTime) As VarChar(4))  from [{0}] where CreateTime is not null group by YEAR(CreateTime) order by YEAR(CreateTime) desc", tableName);
            Database database = CreateDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql);
            // The using block disposes the reader even if reading throws.
            using (IDataReader myDataReader = database.ExecuteReader(dbCommand))
            {
                while (myDataReader.Read())
                {
                    string year = myDataReader[0].ToString();
                    // Only non-empty values are added; the list is empty when no row has a
                    // CreateTime.
                    if (!string.IsNullOrEmpty(year))
                    {
                        yearList.Add(year);
                    }
                }
            }
            return yearList;
        }

        #endregion
        
    }
}
