/*
 * Maps rows of the T_CRM_Chance table to ChanceInfo objects and maps those objects back to
 * column-keyed values, through overrides of BaseDALSQL<ChanceInfo>. DataReaderToEntity,
 * GetHashByEntity and GetColumnNameAlias each list the same 23 columns by name. GetYearList runs
 * its own query against the same table to collect the distinct years found in SaleTime.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;

namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    ///Chance数据层接口Sql实现
    /// </summary>
    public class Chance : BaseDALSQL<ChanceInfo>, IChance
    {
        /// <summary>
        /// Hands the table name and the ID column name to the base constructor, so every query the
        /// base class builds targets this table.
        /// </summary>
        public Chance() : base("T_CRM_Chance", "ID")
        {
        }

        public static Chance Instance
        {
            get
            {
                // Builds a new instance on every access rather than caching one, so callers never
                // share an object through this property.
                return new Chance();
            }
        }

        /// <summary>
        /// 将一个DataReader转换为一个对象实体
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override ChanceInfo DataReaderToEntity(IDataReader dataReader)
        {
			ChanceInfo entity = new ChanceInfo();
			// Wraps the raw reader so that each column below is fetched by its name rather than by
			// its position in the result set.
			SmartDataReader reader = new SmartDataReader(dataReader);
				
			// The column names here must match those in GetHashByEntity and GetColumnNameAlias, so
			// adding a column to the table means updating all three methods together.
			entity.ID = reader.GetString("ID");
			entity.HandNo = reader.GetString("HandNo");
			entity.Customer_ID = reader.GetString("Customer_ID");
			entity.Category = reader.GetString("Category");
			entity.Title = reader.GetString("Title");
			entity.Content = reader.GetString("Content");
			entity.Source = reader.GetString("Source");
			entity.Importance = reader.GetString("Importance");
			entity.AttachGUID = reader.GetString("AttachGUID");
			// SaleMoney and SalePossibility come back as decimals, and SaleTime, CreateTime and
			// EditTime come back as DateTime values.
			entity.SaleMoney = reader.GetDecimal("SaleMoney");
			entity.SaleTime = reader.GetDateTime("SaleTime");
			entity.SalePossibility = reader.GetDecimal("SalePossibility");
			entity.Contact = reader.GetString("Contact");
			entity.ContactPhone = reader.GetString("ContactPhone");
			entity.ContactMobile = reader.GetString("ContactMobile");
			entity.Status = reader.GetString("Status");
			entity.Note = reader.GetString("Note");
			entity.Creator = reader.GetString("Creator");
			entity.CreateTime = reader.GetDateTime("CreateTime");
			entity.Editor = reader.GetString("Editor");
			entity.EditTime = reader.GetDateTime("EditTime");
			entity.Dept_ID = reader.GetString("Dept_ID");
			entity.Company_ID = reader.GetString("Company_ID");
				
			return entity;
        }

        /// <summary> 
        /// 构建某一个实体的参数哈希表 
        /// </summary> 
        protected override Hashtable GetHashByEntity(ChanceInfo obj)
        {
            // Keys are column names and values are the entity's properties, ID included.
            // Hashtable.Add throws on a duplicate key, so each column must appear only once.
            Hashtable hash = new Hashtable();
                hash.Add("ID", obj.ID);
                hash.Add("HandNo", obj.HandNo);
                hash.Add("Customer_ID", obj.Customer_ID);
                hash.Add("Category", obj.Category);
                hash.Add("Title", obj.Title);
                hash.Add("Content", obj.Content);
                hash.Add("Source", obj.Source);
                hash.Add("Importance", obj.Importance);
                hash.Add("AttachGUID", obj.AttachGUID);
                hash.Add("SaleMoney", obj.SaleMoney);
                hash.Add("SaleTime", obj.SaleTime);
                hash.Add("SalePossibility", obj.SalePossibility);
                hash.Add("Contact", obj.Contact);
                hash.Add("ContactPhone", obj.ContactPhone);
                hash.Add("ContactMobile", obj.ContactMobile);
                hash.Add("Status", obj.Status);
                hash.Add("Note", obj.Note);
                hash.Add("Creator", obj.Creator);
                hash.Add("CreateTime", obj.CreateTime);
                hash.Add("Editor", obj.Editor);
                hash.Add("EditTime", obj.EditTime);
                hash.Add("Dept_ID", obj.Dept_ID);
                hash.Add("Company_ID", obj.Company_ID);
            return hash;
        }

        /// <summary>
        /// 获取一个数据查询的列名与其别名的对应哈希表
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Each column is mapped to itself, so every alias is identical to its column name.
            // Dictionary.Add throws if a column is listed twice.
            Dictionary<string, string> hash = new Dictionary<string, string>();
            hash.Add("ID","ID");
            hash.Add("HandNo","HandNo");
            hash.Add("Customer_ID","Customer_ID");
            hash.Add("Category","Category");
            hash.Add("Title","Title");
            hash.Add("Content","Content");
            hash.Add("Source","Source");
            hash.Add("Importance","Importance");
            hash.Add("AttachGUID","AttachGUID");
            hash.Add("SaleMoney","SaleMoney");
            hash.Add("SaleTime","SaleTime");
            hash.Add("SalePossibility","SalePossibility");
            hash.Add("Contact","Contact");
            hash.Add("ContactPhone","ContactPhone");
            hash.Add("ContactMobile","ContactMobile");
            hash.Add("Status","Status");
            hash.Add("Note","Note");
            hash.Add("Creator","Creator");
            hash.Add("CreateTime","CreateTime");
            hash.Add("Editor","Editor");
            hash.Add("EditTime","EditTime");
            hash.Add("Dept_ID","Dept_ID");
            hash.Add("Company_ID","Company_ID");
            return hash;
        }

        /// <summary>
        /// 获取所有的年份列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetYearList()
        {
            // If the table has no rows, or no row has a usable SaleTime, this list is returned
            // empty.
            List<string> list = new List<string>();

            // Takes the first four characters of SaleTime, written as yyyy-mm-dd, in each row and
            // keeps distinct values, so "2015-03-08" yields "2015". This relies on that format
            // starting with the year. The table name comes from the base class.
            string sql = string.Format(@"SELECT DISTINCT SUBSTRING(CONVERT(VARCHAR(10), SaleTime, 120), 1,4) FROM {0}", tableName);
            // The command is plain SQL text with no parameters, and the only value inserted into
            // it is the table name.
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = base.CreateDatabase();
            System.Data.Common.DbCommand dbCommand = db.GetSqlStringCommand(sql);

            // The using block disposes the reader even when reading throws partway through.
            using (IDataReader dataReader = db.ExecuteReader(dbCommand)) {
                while (dataReader.Read()) {
                    // When SaleTime is NULL the column holds DBNull, and DBNull.ToString() returns
                    // an empty string. The check below skips such rows, so no blank entry is added
                    // to the list.
                    string year = dataReader[0].ToString();
                    if (!string.IsNullOrEmpty(year)) {
                        list.Add(year);
                    }
                }
            }
            // The query has no ORDER BY, so the years can come back in any order the database
            // chooses.
            return list;
        }

    }
}
