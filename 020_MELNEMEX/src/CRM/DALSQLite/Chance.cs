/*
 * Maps sales-opportunity rows of table T_CRM_Chance, keyed by column ID, to and from ChanceInfo
 * entities for the generic SQLite base data-access class, and adds a query that lists the distinct
 * years found in SaleTime. The constructor binds the table and key, DataReaderToEntity turns one
 * result row into an entity, GetHashByEntity turns an entity into column/value pairs, and
 * GetColumnNameAlias supplies an alias map over the same columns. The same 23 column names appear
 * in all three, so adding a column means updating each of them.
 */
using System.Data.Common;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections;

namespace MELNEMEX.CRM.DALSQLite
{
	public class Chance : BaseDALSQLite<ChanceInfo>, IChance
	{
        /// <summary>
        /// Binds this class to table T_CRM_Chance with ID as its key column.
        /// </summary>
        public Chance() : base("T_CRM_Chance", "ID")
        {
        }

		/// <summary>
		/// 商机信息 数据访问单元实例.
		/// </summary>
		public static Chance Instance
		{
			// Each access constructs a fresh Chance rather than returning a cached one.
			get { return new Chance(); }
		}

		/// <summary>
		/// 将IDataReader类型的数据库查询结果集对象转化成商机信息实体类对象.
		/// </summary>
		/// <param name="dataReader">商机信息IDataReader结果集</param>
		/// <returns>商机信息实体类对象</returns>
		protected override ChanceInfo DataReaderToEntity(IDataReader dataReader)
		{
			ChanceInfo entity = null;
			// Values are fetched by column name through the wrapper, so the column order in the
			// query does not matter, but every named column must be present.
			SmartDataReader _reader = new SmartDataReader(dataReader);
            
            // Builds one entity from the current row only; the caller is responsible for advancing
            // the reader.
            entity = new ChanceInfo();
            entity.ID = _reader.GetString("ID");
            entity.Customer_ID = _reader.GetString("Customer_ID");
            entity.HandNo = _reader.GetString("HandNo");
            entity.Category = _reader.GetString("Category");
            entity.Title = _reader.GetString("Title");
            entity.Content = _reader.GetString("Content");
            entity.Source = _reader.GetString("Source");
            entity.Importance = _reader.GetString("Importance");
            entity.AttachGUID = _reader.GetString("AttachGUID");
            // SaleMoney and SalePossibility are read as decimals and the three time columns as
            // DateTime; every other column is read as a string.
            entity.SaleMoney = _reader.GetDecimal("SaleMoney");
            entity.SaleTime = _reader.GetDateTime("SaleTime");
            entity.SalePossibility = _reader.GetDecimal("SalePossibility");
            entity.Contact = _reader.GetString("Contact");
            entity.ContactPhone = _reader.GetString("ContactPhone");
            entity.ContactMobile = _reader.GetString("ContactMobile");
            entity.Status = _reader.GetString("Status");
            entity.Note = _reader.GetString("Note");
            entity.Creator = _reader.GetString("Creator");
            entity.CreateTime = _reader.GetDateTime("CreateTime");
            entity.Editor = _reader.GetString("Editor");
            entity.EditTime = _reader.GetDateTime("EditTime");
            entity.Dept_ID = _reader.GetString("Dept_ID");
            entity.Company_ID = _reader.GetString("Company_ID");

			return entity;
		}

		/// <summary>
		/// 根据商机信息实体类对象初始化一个Hashtable.
		/// </summary>
		/// <param name="obj">商机信息实体类对象</param>
		/// <returns>初始化后的Hashtable</returns>
		protected override Hashtable GetHashByEntity(ChanceInfo obj)
		{
			Hashtable _ht_Result = new Hashtable();
            // Keys are the table's column names and must match those read in DataReaderToEntity;
            // Hashtable.Add throws on a repeated key, so each column may appear only once.
            _ht_Result.Add("ID", obj.ID);
            _ht_Result.Add("Customer_ID", obj.Customer_ID);
            _ht_Result.Add("HandNo", obj.HandNo);
            _ht_Result.Add("Category", obj.Category);
            _ht_Result.Add("Title", obj.Title);
            _ht_Result.Add("Content", obj.Content);
            _ht_Result.Add("Source", obj.Source);
            _ht_Result.Add("Importance", obj.Importance);
            _ht_Result.Add("AttachGUID", obj.AttachGUID);
            _ht_Result.Add("SaleMoney", obj.SaleMoney);
            _ht_Result.Add("SaleTime", obj.SaleTime);
            _ht_Result.Add("SalePossibility", obj.SalePossibility);
            _ht_Result.Add("Contact", obj.Contact);
            _ht_Result.Add("ContactPhone", obj.ContactPhone);
            _ht_Result.Add("ContactMobile", obj.ContactMobile);
            _ht_Result.Add("Status", obj.Status);
            _ht_Result.Add("Note", obj.Note);
            _ht_Result.Add("Creator", obj.Creator);
            _ht_Result.Add("CreateTime", obj.CreateTime);
            _ht_Result.Add("Editor", obj.Editor);
            _ht_Result.Add("EditTime", obj.EditTime);
            _ht_Result.Add("Dept_ID", obj.Dept_ID);
            _ht_Result.Add("Company_ID", obj.Company_ID);
			return _ht_Result;
		}

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The map is built on the first call and then reused; every column maps to its own
            // name, so the aliases change nothing.
            if (columnNameAlias == null)
            {
                columnNameAlias = new Dictionary<string, string>();
                columnNameAlias.Add("ID", "ID");
                columnNameAlias.Add("Customer_ID", "Customer_ID");
                columnNameAlias.Add("HandNo", "HandNo");
                columnNameAlias.Add("Category", "Category");
                columnNameAlias.Add("Title", "Title");
                columnNameAlias.Add("Content", "Content");
                columnNameAlias.Add("Source", "Source");
                columnNameAlias.Add("Importance", "Importance");
                columnNameAlias.Add("AttachGUID", "AttachGUID");
                columnNameAlias.Add("SaleMoney", "SaleMoney");
                columnNameAlias.Add("SaleTime", "SaleTime");
                columnNameAlias.Add("SalePossibility", "SalePossibility");
                columnNameAlias.Add("Contact", "Contact");
                columnNameAlias.Add("ContactPhone", "ContactPhone");
                columnNameAlias.Add("ContactMobile", "ContactMobile");
                columnNameAlias.Add("Status", "Status");
                columnNameAlias.Add("Note", "Note");
                columnNameAlias.Add("Creator", "Creator");
                columnNameAlias.Add("CreateTime", "CreateTime");
                columnNameAlias.Add("Editor", "Editor");
                columnNameAlias.Add("EditTime", "EditTime");
                columnNameAlias.Add("Dept_ID", "Dept_ID");
                columnNameAlias.Add("Company_ID", "Company_ID");
            }
            return columnNameAlias;
        }


         /// <summary>
        /// 获取商机表中的年份列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetYearList()
        {
            List<string> list = new List<string>();
            // strftime('%Y') extracts the year text and CAST turns it into an integer, so DISTINCT
            // collapses every row in the same year into one row; because the alias reuses the name
            // SaleTime, ORDER BY sorts these years with the latest first.
            string sqlText = string.Format("select distinct CAST(strftime('%Y',SaleTime) as int) AS SaleTime from {0} where SaleTime is not null ORDER BY SaleTime DESC;", tableName);
            Database db = CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(sqlText);
            // The using block disposes the reader even if reading throws.
            using (IDataReader reader = db.ExecuteReader(dbCommand))
            {
                while (reader.Read())
                {
                    // A SaleTime that SQLite cannot parse yields NULL, which arrives as DBNull;
                    // its ToString is empty, so the check below skips it.
                    string time = reader[0].ToString();
                    if (!string.IsNullOrEmpty(time))
                    {
                        list.Add(time);
                    }
                }
            }
            // Returns an empty list when no row has a usable SaleTime.
            return list;

        }
	}
}
