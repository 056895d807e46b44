/*
 * Gives data access to sales order rows for SQL Server through the generic BaseDALSQL base class,
 * which receives the table and key names in the constructor. The overrides supply the per-column
 * mapping: GetHashByEntity turns a SellInfo into a Hashtable keyed by column name, and
 * DataReaderToEntity builds a SellInfo back from a reader row. IsShipped is written as 1/0 and
 * read back as a positive-number test, so the two mappings must keep the same key set and
 * spellings. GetColumnNameAlias pairs the same column names with Chinese display labels. Two query
 * methods build SQL text directly: one returns filtered, numbered order rows, the other returns
 * the distinct order years.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.Entity;
namespace MELNEMEX.CRM.DALSQL
{
	/// <summary>
	/// 业务:数据访问类:Sell
	/// </summary>
	public class Sell: BaseDALSQL<SellInfo>, ISell
	{
        /// <summary>
        /// Passes the table name and the primary key column to the base class, which the inherited
        /// members use.
        /// </summary>
        public Sell() : base("T_CRM_Sell", "ID")
        {
        }

        /// <summary>
        /// 获取表单统计数据
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="condition"></param>
        /// <returns></returns>
        public DataTable GetDetailStatData(string fieldName, string condition)
        {
            // With no condition, the WHERE clause stays empty and every row of the table is
            // returned.
            string where = "";

            //如果用户传入了查询条件
            if (!string.IsNullOrEmpty(condition))
            {
                //解析查询条件，因为SQL SERVER中等值判定使用的是=而不是==
                condition = condition.Replace("==", "=");
                where = string.Format(" WHERE {0}", condition);
            }
            string sql = string.Format("SELECT * FROM [" + tableName + "]{0}", where);

            //增加排序
            sql = string.Format("SELECT ROW_NUMBER() OVER (ORDER BY OrderDate DESC) AS RowNumber, * FROM({1}) as t Order By {0}", fieldName, sql);
            
            // Runs the composed text through the inherited SqlTable helper and returns its table.
            return SqlTable(sql);
        }

        /// <summary>
        /// 获取年份列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetOrderYearList()
        {
            List<string> orderYearList = new List<string>();

            // Casting to varchar makes both DISTINCT and the descending sort work on text. For
            // four-digit years this matches numeric order: "2023" comes before "2022". A row with
            // a NULL OrderDate gives a NULL year.
            string sql = string.Format("select distinct cast(year(orderDate) as varchar)  from [{0}] order by cast(year(orderDate) as varchar)  desc", tableName);
            Database database = CreateDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sql);
            // The using block disposes the reader even if reading throws.
            using (IDataReader dataReader = database.ExecuteReader(dbCommand))
            {
                while (dataReader.Read())
                {
                    string orderYear = dataReader[0].ToString();
                    // A NULL year arrives as DBNull, and its ToString is empty, so this check
                    // drops it from the list.
                    if (!string.IsNullOrEmpty(orderYear))
                    {
                        orderYearList.Add(orderYear);
                    }
                }
            }
            return orderYearList;
        }

        #region 表字段别名集合

        /// <summary>
        /// 表字段别名集合
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys must match the column spellings used by the two mapping methods, including
            // "Conatct_ID". Two keys share the label "联系人", which is allowed because only keys
            // must be unique.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();

            dictionary.Add("ID", "编号"); //销售信息表ID  
            dictionary.Add("Customer_ID", "客户"); //客户ID  
            dictionary.Add("Conatct_ID", "联系人"); //客户联系人ID  
            dictionary.Add("OrderNo", "订货单号"); //订货单号  
            dictionary.Add("Contact", "联系人"); //客户联系人姓名  
            dictionary.Add("ContactPhone", "联系人座机"); //客户联系人座机  
            dictionary.Add("ContactMobile", "联系人手机"); //客户联系人手机  
            dictionary.Add("Quantity", "订货数量"); //订货数量  
            dictionary.Add("Amount", "订货金额"); //订货金额  
            dictionary.Add("DiscountAmount", "折扣金额"); //折扣金额  
            dictionary.Add("ReceivedMoney", "已收款"); //已收款  
            dictionary.Add("DiscountNote", "折让率"); //折让率  
            dictionary.Add("PaymentType", "付款方式"); //付款方式  
            dictionary.Add("Operator", "经办人"); //经办人  
            dictionary.Add("OrderDate", "订货日期"); //订货日期  
            dictionary.Add("OrderStatus", "订单状态"); //订单状态  
            dictionary.Add("IsShipped", "是否已发货"); //是否已发货  
            dictionary.Add("RequiredDate", "要求到货日期"); //要求到货日期  
            dictionary.Add("ShipAddress", "送货地址"); //送货地址  
            dictionary.Add("ShipTelephone", "送货联系电话"); //送货联系电话  
            dictionary.Add("ReceiveMan", "接收人"); //接收人  
            dictionary.Add("AttachGUID", "附件"); //附件关联  
            dictionary.Add("Note", "说明信息"); //说明信息  
            dictionary.Add("Creator", "创建人"); //创建人  
            dictionary.Add("CreateTime", "创建时间"); //创建时间  
            dictionary.Add("Editor", "修改人"); //修改人  
            dictionary.Add("EditTime", "修改时间"); //修改时间  
            dictionary.Add("Dept_ID", "所属部门"); //所属部门  
            dictionary.Add("Company_ID", "所属公司"); //所属公司  
            return dictionary;
        }

        #endregion

        #region 数据层中使用的方法

        /// <summary>
        /// 将类实例转换成包含数据的 Hashtable 实例 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(SellInfo obj)
        {
            // The parameter is already SellInfo, so the cast keeps the same reference.
            var info = obj as SellInfo;

            Hashtable ht = new Hashtable();
                        ht.Add("ID", info.ID);
            ht.Add("Customer_ID", info.Customer_ID);
            ht.Add("Conatct_ID", info.Conatct_ID);
            ht.Add("OrderNo", info.OrderNo);
            ht.Add("Contact", info.Contact);
            ht.Add("ContactPhone", info.ContactPhone);
            ht.Add("ContactMobile", info.ContactMobile);
            ht.Add("Quantity", info.Quantity);
            ht.Add("Amount", info.Amount);
            ht.Add("DiscountAmount", info.DiscountAmount);
            ht.Add("ReceivedMoney", info.ReceivedMoney);
            ht.Add("DiscountNote", info.DiscountNote);
            ht.Add("PaymentType", info.PaymentType);
            ht.Add("Operator", info.Operator);
            ht.Add("OrderDate", info.OrderDate);
            ht.Add("OrderStatus", info.OrderStatus);
            // The bool is stored as 1 or 0. DataReaderToEntity reads it back with a
            // greater-than-zero test.
            ht.Add("IsShipped", info.IsShipped ? 1 : 0);
            ht.Add("RequiredDate", info.RequiredDate);
            ht.Add("ShipAddress", info.ShipAddress);
            ht.Add("ShipTelephone", info.ShipTelephone);
            ht.Add("ReceiveMan", info.ReceiveMan);
            ht.Add("AttachGUID", info.AttachGUID);
            ht.Add("Note", info.Note);
            ht.Add("Creator", info.Creator);
            ht.Add("CreateTime", info.CreateTime);
            ht.Add("Editor", info.Editor);
            ht.Add("EditTime", info.EditTime);
            ht.Add("Dept_ID", info.Dept_ID);
            ht.Add("Company_ID", info.Company_ID);

            return ht;
        }


        /// <summary>
        /// 将 DataReader 中的数据填充到实体类中 
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
		protected override SellInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = default(SellInfo);

            //采用“智能读取器”读取数据，防止因某字段不存在而导致读取失败
            var dr = new Framework.Commons.SmartDataReader(dataReader);

            // Each property is read by column name. The base class receives its key "ID" in the
            // constructor.
            info = new SellInfo();
                        info.ID = dr.GetString("ID");
            info.Customer_ID = dr.GetString("Customer_ID");
            info.Conatct_ID = dr.GetString("Conatct_ID");
            info.OrderNo = dr.GetString("OrderNo");
            info.Contact = dr.GetString("Contact");
            info.ContactPhone = dr.GetString("ContactPhone");
            info.ContactMobile = dr.GetString("ContactMobile");
            info.Quantity = dr.GetInt32("Quantity");
            info.Amount = dr.GetDecimal("Amount");
            info.DiscountAmount = dr.GetDecimal("DiscountAmount");
            info.ReceivedMoney = dr.GetDecimal("ReceivedMoney");
            info.DiscountNote = dr.GetString("DiscountNote");
            info.PaymentType = dr.GetString("PaymentType");
            info.Operator = dr.GetString("Operator");
            info.OrderDate = dr.GetDateTime("OrderDate");
            info.OrderStatus = dr.GetString("OrderStatus");
            // Any positive stored value, not only 1, becomes true. Zero or negative becomes false.
            info.IsShipped = dr.GetInt32("IsShipped") > 0;
            info.RequiredDate = dr.GetDateTime("RequiredDate");
            info.ShipAddress = dr.GetString("ShipAddress");
            info.ShipTelephone = dr.GetString("ShipTelephone");
            info.ReceiveMan = dr.GetString("ReceiveMan");
            info.AttachGUID = dr.GetString("AttachGUID");
            info.Note = dr.GetString("Note");
            info.Creator = dr.GetString("Creator");
            info.CreateTime = dr.GetDateTime("CreateTime");
            info.Editor = dr.GetString("Editor");
            info.EditTime = dr.GetDateTime("EditTime");
            info.Dept_ID = dr.GetString("Dept_ID");
            info.Company_ID = dr.GetString("Company_ID");

            return info;
        }

        #endregion

        /// <summary>
        /// 单例模式
        /// </summary>
        public static Sell Instance
        {
            // Each read of this property constructs a new Sell, so callers never share state
            // through it.
            get { return new Sell(); }
        }

		
	}
}
