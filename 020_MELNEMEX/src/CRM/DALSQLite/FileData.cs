/*
 * Reads and writes customer file records in the SQLite table T_CRM_FileData, keyed by ID, through
 * the generic BaseDALSQLite base class. The overrides convert in both directions between a
 * FileDataInfo entity and the table's columns: a reader row becomes an entity, and an entity
 * becomes a column-name hash. Another override maps each column to a display label. GetYearList
 * runs its own SQL query on the same table to list the distinct years in which records were
 * created.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// FileData 客户档案信息数据访问类。
    /// </summary>
    public class FileData : BaseDALSQLite<FileDataInfo>, IFileData
    {
        /// <summary>
        /// The table name and key column are handed to the base class, and GetYearList queries
        /// through the tableName field.
        /// </summary>
        public FileData() : base("T_CRM_FileData", "ID")
        {
        }

        #region IFileData 成员
        /// <summary>
        /// 创建新的FileData数据访问对象。
        /// </summary>
        public static FileData Instance
        {
            // Each read of this property constructs a fresh FileData, so callers never share one
            // object.
            get { return new FileData(); }
        }
        #endregion
        /// <summary>
        /// 利用SmartDataReader把DataReader对象转换为实体类。
        /// </summary>
        /// <param name="dataReader">包含记录的DataReader对象</param>
        /// <returns>转换成的实体层</returns>
        protected override FileDataInfo DataReaderToEntity(IDataReader dataReader)
        {
            FileDataInfo entity = null;
            // Columns are read by name through the wrapper, so the order of columns in the query
            // result does not matter.
            SmartDataReader sdr = new SmartDataReader(dataReader);

            entity = new FileDataInfo();
            entity.ID = sdr.GetString("ID");
            entity.Customer_ID = sdr.GetString("Customer_ID");
            entity.HandNo = sdr.GetString("HandNo");
            entity.Category = sdr.GetString("Category");
            entity.Abstract = sdr.GetString("Abstract");
            entity.Note = sdr.GetString("Note");
            entity.AttachGUID = sdr.GetString("AttachGUID");
            entity.Operator = sdr.GetString("Operator");
            entity.Creator = sdr.GetString("Creator");
            // Only CreateTime and EditTime are read as dates; every other column is read as a
            // string.
            entity.CreateTime = sdr.GetDateTime("CreateTime");
            entity.Editor = sdr.GetString("Editor");
            entity.EditTime = sdr.GetDateTime("EditTime");
            entity.Dept_ID = sdr.GetString("Dept_ID");
            entity.Company_ID = sdr.GetString("Company_ID");
            return entity;
        }

        /// <summary>
        /// 利用实体类来获取一个哈希表,该哈希表的索引是数据表的列名,对应的值是实体类属性的值。
        /// </summary>
        /// <param name="obj">需要转换为哈希表的实体类</param>
        /// <returns>转换完成后的哈希表</returns>
        protected override Hashtable GetHashByEntity(FileDataInfo obj)
        {
            FileDataInfo entity = obj;
            // Keys must match the table's column names; Hashtable.Add throws on a repeated key but
            // accepts null values, so unset entity properties still get an entry.
            Hashtable hash = new Hashtable();
            hash.Add("ID", entity.ID);
            hash.Add("Customer_ID", entity.Customer_ID);
            hash.Add("HandNo", entity.HandNo);
            hash.Add("Category", entity.Category);
            hash.Add("Abstract", entity.Abstract);
            hash.Add("Note", entity.Note);
            hash.Add("AttachGUID", entity.AttachGUID);
            hash.Add("Operator", entity.Operator);
            hash.Add("Creator", entity.Creator);
            hash.Add("CreateTime", entity.CreateTime);
            hash.Add("Editor", entity.Editor);
            hash.Add("EditTime", entity.EditTime);
            hash.Add("Dept_ID", entity.Dept_ID);
            hash.Add("Company_ID", entity.Company_ID);
            return hash;
        }

        /// <summary>
        /// 获取表的列表名称别名对应
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are column names and values are display labels; Add throws if a column is
            // listed twice.
            Dictionary<string, string> dicAlias = new Dictionary<string, string>();
            #region 字段别名
                dicAlias.Add("ID", "FileData_ID");
                dicAlias.Add("Customer_ID","客户名称");
                dicAlias.Add("HandNo","档案编号");
                dicAlias.Add("Category","档案分类");
                dicAlias.Add("Abstract","摘要");
                dicAlias.Add("Note","备注");
                dicAlias.Add("AttachGUID","附件");
                dicAlias.Add("Operator","经手人");
                dicAlias.Add("Creator","创建人");
                dicAlias.Add("CreateTime","创建时间");
                dicAlias.Add("Editor","修改人");
                dicAlias.Add("EditTime","修改时间");
                dicAlias.Add("Dept_ID", "App_User");
                dicAlias.Add("Company_ID", "客户公司");

            #endregion
            return dicAlias;
        }
        #region 获取年列表

        /// <summary>
        /// 获取记录中的年列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetYearList()
        {
            // Stays empty when the table has no rows, and is returned as-is.
            List<string> yearList = new List<string>();
            // strftime('%Y', ...) gives the four-digit year as text, so each entry is a string
            // such as "2015", and DISTINCT removes repeats. Rows whose CreateTime value is null or cannot
            // be parsed as a date give null here.
            string sql = string.Format("SELECT DISTINCT strftime('%Y', CreateTime) AS Alias FROM {0}", tableName);

            // The using block disposes the reader even if reading throws.
            Database dao = this.CreateDatabase();
            DbCommand cmd = dao.GetSqlStringCommand(sql);
            using (IDataReader rdr = dao.ExecuteReader(cmd))
            {
                while (rdr.Read())
                {
                    // A null year arrives as DBNull, whose ToString() gives an empty string, so
                    // the check below drops it rather than adding an empty entry.
                    string year = rdr[0].ToString();
                    if (!string.IsNullOrEmpty(year))
                    {
                        yearList.Add(year);
                    }
                }
            }
            // The query has no ORDER BY, so the years come in whatever order SQLite returns them,
            // for example "2016" before "2015".
            return yearList;
        }
        #endregion

    }
}
