/*
 * Maps rows of the T_CRM_Quotation table to QuotationInfo objects and back for the generic base
 * data-access class, which gets the table name and the key column ID from the constructor.
 * DataReaderToEntity builds an object from one row, GetHashByEntity turns an object into
 * column/value pairs, and GetColumnNameAlias supplies a display label for each column. All three
 * use the same set of column names, so adding a column means updating each of them.
 * GetOrderYearList runs its own query to list the distinct years that appear in OrderDate.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;

using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.DALSQL
{
	public class Quotation : BaseDALSQL<QuotationInfo> , IQuotation
	{
        /// <summary>
        /// The table name and key column given here are the tableName and key the base class works
        /// with; GetOrderYearList builds its SQL from tableName.
        /// </summary>
        public Quotation() : base("T_CRM_Quotation", "ID")
        {
        }

		public static Quotation Instance
		{
			get
			{
				// Each read of Instance builds a new object, so no state is shared between
				// callers.
				return new Quotation();
			}
		}

		/// <summary>
		/// 从SqlDataReader里读取出当前对象
		/// 子类可以覆盖此方法
		/// </summary>
		/// <param name="dataReader"></param>
		/// <returns></returns>
		protected override QuotationInfo DataReaderToEntity(IDataReader dataReader)
		{
			// Reads are done by column name, so the order of the columns in the result set does
			// not matter, but each name must exist in it.
			SmartDataReader sdr = new SmartDataReader(dataReader);
			QuotationInfo obj = new QuotationInfo();
			// The column names read here must stay the same as the keys in GetHashByEntity and
			// GetColumnNameAlias.
			obj.ID = sdr.GetString("ID");
			obj.Customer_ID = sdr.GetString("Customer_ID");
			obj.Conatct_ID = sdr.GetString("Conatct_ID");
			obj.HandNo = sdr.GetString("HandNo");
			obj.Contact = sdr.GetString("Contact");
			obj.ContactPhone = sdr.GetString("ContactPhone");
			obj.ContactMobile = sdr.GetString("ContactMobile");
			obj.Quantity = sdr.GetInt32("Quantity");
			obj.Amount = sdr.GetDecimal("Amount");
			obj.DiscountAmount = sdr.GetDecimal("DiscountAmount");
			obj.ReceivedMoney = sdr.GetDecimal("ReceivedMoney");
			obj.DiscountNote = sdr.GetString("DiscountNote");
			obj.Operator = sdr.GetString("Operator");
			obj.OrderDate = sdr.GetDateTime("OrderDate");
			obj.OrderStatus = sdr.GetString("OrderStatus");
			obj.AttachGUID = sdr.GetString("AttachGUID");
			obj.Note = sdr.GetString("Note");
			obj.Creator = sdr.GetString("Creator");
			obj.CreateTime = sdr.GetDateTime("CreateTime");
			obj.Editor = sdr.GetString("Editor");
			obj.EditTime = sdr.GetDateTime("EditTime");
            obj.Dept_ID = sdr.GetString("Dept_ID");
            obj.Company_ID = sdr.GetString("Company_ID");
			return obj;
		}

		/// <summary>
		/// 将当前对象转化为哈希表
		/// 子类可以覆盖此方法
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		protected override Hashtable GetHashByEntity(QuotationInfo obj)
		{
			// Hashtable.Add throws on a duplicate key, so each column name may appear only once in
			// this list.
			Hashtable ht = new Hashtable();
			ht.Add("ID", obj.ID);
			ht.Add("Customer_ID", obj.Customer_ID);
			ht.Add("Conatct_ID", obj.Conatct_ID);
			ht.Add("HandNo", obj.HandNo);
			ht.Add("Contact", obj.Contact);
			ht.Add("ContactPhone", obj.ContactPhone);
			ht.Add("ContactMobile", obj.ContactMobile);
			ht.Add("Quantity", obj.Quantity);
			ht.Add("Amount", obj.Amount);
			ht.Add("DiscountAmount", obj.DiscountAmount);
			ht.Add("ReceivedMoney", obj.ReceivedMoney);
			ht.Add("DiscountNote", obj.DiscountNote);
			ht.Add("Operator", obj.Operator);
			ht.Add("OrderDate", obj.OrderDate);
			ht.Add("OrderStatus", obj.OrderStatus);
			ht.Add("AttachGUID", obj.AttachGUID);
			ht.Add("Note", obj.Note);
			ht.Add("Creator", obj.Creator);
			ht.Add("CreateTime", obj.CreateTime);
			ht.Add("Editor", obj.Editor);
			ht.Add("EditTime", obj.EditTime);
            ht.Add("Dept_ID", obj.Dept_ID);
            ht.Add("Company_ID", obj.Company_ID);
			return ht;
		}

		/// <summary>
		/// 操作的字段中英文字典 ，
		/// 可使用Dictionary[key] 的格式提取出单个字符串
		/// </summary>
		/// <returns></returns>
		public override Dictionary<string, string> GetColumnNameAlias()
		{
			// Keys are the column names; values are the labels shown to users, looked up as
			// dict["Amount"].
			Dictionary<string, string> dict = new Dictionary<string, string>();
			dict.Add("ID", "ID");
			dict.Add("Customer_ID", "客户档案表ID");
			dict.Add("Conatct_ID", "联系人表ID");
			dict.Add("HandNo", "联系人手机号");
			dict.Add("Contact", "联系人");
			dict.Add("ContactPhone", "座机电话");
			dict.Add("ContactMobile", "手机电话");
			dict.Add("Quantity", "数量（保留的产品数量，默认保存计划的采购数量）");
			dict.Add("Amount", "订单总价");
			dict.Add("DiscountAmount", "优惠金额");
			dict.Add("ReceivedMoney", "已收款金额");
			dict.Add("DiscountNote", "优惠描述");
			dict.Add("Operator", "经办人");
			dict.Add("OrderDate", "订单日期");
			dict.Add("OrderStatus", "订单状态");
			dict.Add("AttachGUID", "附件GUID");
			dict.Add("Note", "备注");
			dict.Add("Creator", "创建人");
			dict.Add("CreateTime", "创建时间");
			dict.Add("Editor", "最后修改人");
			dict.Add("EditTime", "最后修改时间");
            dict.Add("Dept_ID", "所属部门");
            dict.Add("Company_ID", "所属公司");
			return dict;
		}

		public List<string> GetOrderYearList()
		{
			List<string> olist = new List<string>();
			// The query has no ORDER BY, so the years come back in whatever order the database
			// returns.
			string strSql = string.Format(
				@"select DISTINCT YEAR(OrderDate) AS years from {0}", tableName);
			// Uses the base class's database connection, so this query goes to the same database
			// as the rest of the class.
			Database db = CreateDatabase();
			DbCommand cmd = db.GetSqlStringCommand(strSql);
			// The using block closes the reader even if reading a row throws.
			using (IDataReader dr = db.ExecuteReader(cmd))
			{
				while (dr.Read())
				{
					string strYear = dr[0].ToString();
					// A row whose OrderDate is NULL gives a NULL year, which becomes an empty
					// string here and is skipped, so only real years are returned.
					if (!string.IsNullOrEmpty(strYear))
					{
						olist.Add(strYear);
					}
				}
			}
			return olist;
		}
	}
}
