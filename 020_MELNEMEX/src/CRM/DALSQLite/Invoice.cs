/*
 * Maps invoice records between SQLite rows and InvoiceInfo entities for the generic base
 * data-access class, and lists the year tables that share the invoice table's name prefix.
 * DataReaderToEntity, GetHashByEntity and GetColumnNameAlias each spell out the same 24 column
 * names, so a column added to or removed from the table must be changed in all three together.
 * GetYearList takes its name pattern from the inherited tableName field and queries the SQLite
 * catalog directly. The static Instance property hands out a new object on every access rather
 * than one shared object.
 */
using System.Data;
using System.Data.Common;
using System.Text;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 数据访问类:Invoice
    /// </summary>
    public class Invoice : BaseDALSQLite<InvoiceInfo>, IInvoice
    {
        /// <summary>
        /// Hands the base class the table "T_CRM_Invoice" and its key column "ID"; GetYearList
        /// later builds its LIKE pattern from the inherited tableName.
        /// </summary>
        public Invoice() : base("T_CRM_Invoice", "ID")
        {
        }

        #region  构造方法
        /// <summary>
        /// 实例属性
        /// </summary>
        public new static Invoice Instance { get { return new Invoice(); } }
        #endregion  构造方法

        #region 父类抽象方法实现
        /// <summary>
        /// 将SqlDataReader里面的数据实例化到一个实体类对象中
        /// </summary>
        /// <param name="dataReader">SqlDataReader</param>
        /// <returns>返回InvoiceInfo实体类对象</returns>
        protected override InvoiceInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            // Builds one entity from the reader's current row; the caller must already have
            // advanced the reader, because nothing here calls Read.
            InvoiceInfo entity = new InvoiceInfo();
            // Every column below is fetched by name, so the column order of the select does not
            // matter, but each name must exist in the result set.
            SmartDataReader dr = new SmartDataReader(dataReader);            
            {                
                // Key and foreign-key values such as ID, Customer_ID, Dept_ID and Company_ID are
                // kept as strings, not numbers.
                entity.ID = dr.GetString("ID");                
                entity.Customer_ID = dr.GetString("Customer_ID");                
                entity.HandNo = dr.GetString("HandNo");                
                entity.InvoiceCode = dr.GetString("InvoiceCode");                
                entity.InvoiceNo = dr.GetString("InvoiceNo");                
                entity.InvoiceTitle = dr.GetString("InvoiceTitle");                
                entity.ItemName = dr.GetString("ItemName");                
                // TotalMoney is the only decimal field; InvoiceDate, CreateTime and EditTime are
                // the only DateTime fields.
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
                entity.Company_ID = dr.GetString("Company_ID");            }
            // The braces above only group the assignments and do not change scope or control flow.
            return entity;
        }
        /// <summary>
        /// 将实体对象转换为键值HashTable对象
        /// </summary>
        /// <param name="obj">obj.</param>
        /// <returns>返回Hashtable对象</returns>
        protected override Hashtable GetHashByEntity(InvoiceInfo obj)
        {
            // The reverse of DataReaderToEntity: each key below is a table column name and each
            // value is the entity's current property value.
            InvoiceInfo entity = obj;
            // Hashtable indexer assignment adds or overwrites a key, so a repeated column name
            // would not throw and the last value would win.
            Hashtable ht = new Hashtable();            
            {                            
                ht["ID"] = entity.ID;                            
                ht["Customer_ID"] = entity.Customer_ID;                            
                ht["HandNo"] = entity.HandNo;                            
                ht["InvoiceCode"] = entity.InvoiceCode;                            
                ht["InvoiceNo"] = entity.InvoiceNo;                            
                ht["InvoiceTitle"] = entity.InvoiceTitle;                            
                ht["ItemName"] = entity.ItemName;                            
                // TotalMoney and the DateTime fields are stored boxed with their own types rather
                // than as text.
                ht["TotalMoney"] = entity.TotalMoney;                            
                ht["InvoiceDate"] = entity.InvoiceDate;                            
                ht["InvoiceMan"] = entity.InvoiceMan;                            
                ht["Status"] = entity.Status;                            
                ht["ReceiveAddress"] = entity.ReceiveAddress;                            
                ht["ReceiveZipCode"] = entity.ReceiveZipCode;                            
                ht["ReceiveMan"] = entity.ReceiveMan;                            
                ht["ReceiveMobile"] = entity.ReceiveMobile;                            
                ht["ReceivePhone"] = entity.ReceivePhone;                            
                ht["Seq"] = entity.Seq;                            
                ht["Note"] = entity.Note;                            
                ht["Creator"] = entity.Creator;                            
                ht["CreateTime"] = entity.CreateTime;                            
                ht["Editor"] = entity.Editor;                            
                ht["EditTime"] = entity.EditTime;                            
                ht["Dept_ID"] = entity.Dept_ID;                            
                ht["Company_ID"] = entity.Company_ID;            }
            // The table always holds the same 24 keys, including ID, whatever the entity's values
            // are.
            return ht;
        }
        #endregion 父类抽象方法实现
        #region IInvoice Member
        /// <summary>
        /// Columns的别名集合
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Every column maps to itself, so the alias shown for a column is just its own name.
            Dictionary<string, string> alias = new Dictionary<string, string>();
            {                
                // Dictionary.Add throws on a duplicate key, so listing a column twice makes this
                // method fail each time it is called.
                alias.Add("ID","ID");                
                alias.Add("Customer_ID","Customer_ID");                
                alias.Add("HandNo","HandNo");                
                alias.Add("InvoiceCode","InvoiceCode");                
                alias.Add("InvoiceNo","InvoiceNo");                
                alias.Add("InvoiceTitle","InvoiceTitle");                
                alias.Add("ItemName","ItemName");                
                alias.Add("TotalMoney","TotalMoney");                
                alias.Add("InvoiceDate","InvoiceDate");                
                alias.Add("InvoiceMan","InvoiceMan");                
                alias.Add("Status","Status");                
                alias.Add("ReceiveAddress","ReceiveAddress");                
                alias.Add("ReceiveZipCode","ReceiveZipCode");                
                alias.Add("ReceiveMan","ReceiveMan");                
                alias.Add("ReceiveMobile","ReceiveMobile");                
                alias.Add("ReceivePhone","ReceivePhone");                
                alias.Add("Seq","Seq");                
                alias.Add("Note","Note");                
                alias.Add("Creator","Creator");                
                alias.Add("CreateTime","CreateTime");                
                alias.Add("Editor","Editor");                
                alias.Add("EditTime","EditTime");                
                alias.Add("Dept_ID","Dept_ID");                
                alias.Add("Company_ID","Company_ID");            }
            return alias;
        }
        /// <summary>
        /// 获取指定表的年份列表
        /// 调用方法: List&lt;string&gt;  years = GetYearList();
        /// </summary>
        /// <returns>List
        /// </returns>
        /// 
        public List<string> GetYearList()
        {
            // Collects table names, not bare years; the caller gets names such as T_CRM_Invoice_X.
            List<string> years = new List<string>();
            // In LIKE, '_' matches any single character, so '{0}_%' matches the table name
            // followed by at least one more character, and the underscores inside the table name
            // itself are wildcards too. The base table T_CRM_Invoice itself never matches, and the
            // '<>' test drops T_CRM_Invoice_del. Sorting by name descending puts the highest
            // suffix first.
            string sql = string.Format("select name from sqlite_master where type='table' and name like '{0}_%' and name <> '{0}_del' order by name desc ", tableName);
            Database database = CreateDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sql);            
            // The using block disposes the reader when the loop ends or when a read throws.
            using (IDataReader dr = database.ExecuteReader(dbCommand))
            {
                while (dr.Read())
                {
                    // Only the first column, name, is selected; a DBNull value converts to an
                    // empty string and is skipped below.
                    string year = dr[0].ToString();
                    if (!string.IsNullOrEmpty(year))
                    {
                        years.Add(year);
                    }
                }
            }
            // Returns an empty list, never null, when no table matches the pattern.
            return years;
        }
        #endregion
    }
}
