/*
 * Maps rows of the T_CRM_FileData table, keyed by ID, to FileDataInfo objects and back for the
 * shared BaseDALSQL data-access base. Reads turn each reader row into an entity by column name,
 * writes turn an entity into a column-name-to-value Hashtable, and a third map pairs each column
 * name with a Chinese caption. All three maps cover the same fourteen columns, so a column added
 * to one needs adding to the others. GetYearList also queries the distinct years found in
 * CreateTime.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Collections;


using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.Commons;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    /// CRM客户资料表类。
    /// </summary>
    public class FileData : BaseDALSQL<FileDataInfo>, IFileData
    {
        /// <summary>
        /// The table name given here is the value GetYearList later reads back as this.tableName,
        /// and "ID" names the key column for the base class.
        /// </summary>
        public FileData() : base("T_CRM_FileData", "ID")
        {
        }

        /// <summary>
        /// 返回FileData对象实例.
        /// </summary>
        public static FileData Instance
        {
            // Every access builds a fresh FileData, so callers share no instance state through
            // this property.
            get { return new FileData(); }
        }
        /// <summary>
        /// 将IDataReader接口数据转化为对象FileDataInfo
        /// </summary>
        /// <returns>FileDataInfo</returns>
        protected override FileDataInfo DataReaderToEntity(IDataReader dataReader)
        {
            FileDataInfo entity = new FileDataInfo();
            // SmartDataReader fetches each value by column name, so the select list's column order
            // does not affect the mapping below.
            SmartDataReader smartReader = new SmartDataReader(dataReader);

            entity.ID = smartReader.GetString("ID");
            entity.Customer_ID = smartReader.GetString("Customer_ID");
            entity.HandNo = smartReader.GetString("HandNo");
            entity.Category = smartReader.GetString("Category");
            entity.Abstract = smartReader.GetString("Abstract");
            entity.Note = smartReader.GetString("Note");
            entity.AttachGUID = smartReader.GetString("AttachGUID");
            
            entity.Operator = smartReader.GetString("Operator");
            entity.Creator = smartReader.GetString("Creator");
            // The two time columns are the only non-string fields and are read as DateTime rather
            // than string.
            entity.CreateTime = smartReader.GetDateTime("CreateTime");
            entity.Editor = smartReader.GetString("Editor");
            entity.EditTime = smartReader.GetDateTime("EditTime");
            entity.Dept_ID = smartReader.GetString("Dept_ID");
            entity.Company_ID = smartReader.GetString("Company_ID");              
            
            return entity;
        }
        /// <summary>
        /// 从FileData移到Hashtable。
        /// </summary>
        /// <returns>Hashtable</returns>
        protected override Hashtable GetHashByEntity(FileDataInfo obj)
        {
            Hashtable hashTable = new Hashtable();
            FileDataInfo entity = obj;
            
            // Keys must match the table's column names and stay distinct, since Hashtable.Add
            // throws ArgumentException on a duplicate key.
            hashTable.Add("ID", entity.ID);
            hashTable.Add("Customer_ID", entity.Customer_ID);
            hashTable.Add("HandNo", entity.HandNo);
            hashTable.Add("Category", entity.Category);
            hashTable.Add("Abstract", entity.Abstract);
            hashTable.Add("Note", entity.Note);
            hashTable.Add("AttachGUID", entity.AttachGUID);            
            
            hashTable.Add("Operator", entity.Operator);
            hashTable.Add("Creator", entity.Creator);
            hashTable.Add("CreateTime", entity.CreateTime);
            hashTable.Add("Editor", entity.Editor);
            hashTable.Add("EditTime", entity.EditTime);
            hashTable.Add("Dept_ID", entity.Dept_ID);
            hashTable.Add("Company_ID", entity.Company_ID);          
            
            return hashTable;
        }

        /// <summary>
        ///  从FileData 获取列名到中文列名的关系。
        ///  将用于导入导出使用
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> alias = new Dictionary<string, string>();
            // ID is the only column whose caption is its own column name.
            alias.Add("ID", "ID");
            alias.Add("Customer_ID", "客户资料编号");
            alias.Add("HandNo", "文件编号");
            alias.Add("Category", "类别");
            alias.Add("Abstract", "摘要");
            alias.Add("Note", "备注");
            alias.Add("AttachGUID", "附件");
            alias.Add("Operator", "责任人");

            alias.Add("Creator", "创建者");
            alias.Add("CreateTime", "创建时间");
            alias.Add("Editor", "编辑者");
            alias.Add("EditTime", "编辑时间");
            alias.Add("Dept_ID", "业务所属部门");
            alias.Add("Company_ID", "公司条线");             
            return alias;
        }

        ///<summary>
        /// 获取当前日期表中的所有年
        /// </summary>
        /// <returns></returns>
        public List<string> GetYearList()
        {
            List<string> yearList = new List<string>();
            // year() and the square-bracket quoting are SQL Server syntax. With no ORDER BY the
            // years come back in no guaranteed order, and although the result column is aliased
            // CreateTime, the loop reads it by position 0.
            string sqlCmd = String.Format("SELECT DISTINCT year([CreateTime]) as [CreateTime] from {0} ", this.tableName);
            Database database = CreateDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sqlCmd);
            // The using block closes the reader even if reading a row throws.
            using (IDataReader reader = database.ExecuteReader(dbCommand))
            {
                while (reader.Read())
                {
                    // A NULL year comes back as DBNull, whose ToString gives an empty string, so
                    // the check below drops years from rows with no CreateTime.
                    string year=reader[0].ToString();
                    if(!string.IsNullOrEmpty(year))
                    {
                        yearList.Add(year);
                    }
                }
            }
            // An empty table yields an empty list rather than null.
            return yearList;
        }
    }
}
