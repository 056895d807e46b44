/*
 * Maps sales order rows of the T_CRM_Sell table in SQLite to SellInfo objects and back, on top of
 * a generic base class that holds the table name, key column and query helpers. Reading goes
 * through DataReaderToEntity and writing through GetHashByEntity, which must use the same column
 * names. GetColumnNameAlias gives display captions for those columns. Two report queries are
 * added: one lists the years that have orders, and one groups order totals by a field and filter
 * that the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.IDAL;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.CRM.DALSQLite
{
	/// <summary>
	/// 访问数据库，把SellInfo数据类持久化到SQLITE数据库中，以及进行对象的输出和获取的类
	/// </summary>
	public class Sell :BaseDALSQLite<SellInfo>,ISell
	{
        /// <summary>
        /// Passes the table name and key column to the base class, which exposes the table name as
        /// tableName for the queries below.
        /// </summary>
        public Sell() : base("T_CRM_Sell", "ID")
        {
        }

        /// <summary>
        /// Each read of this property builds a new Sell, so callers share no state through it.
        /// </summary>
        public static Sell Instance
        { get { return new Sell(); } }

        /// <summary>
        /// 用datareader对该记录集进行取值，并返回一个对象
        /// </summary>
        /// <param name="dataReader">数据集记录指针</param>
        /// <returns>SellInfo对象</returns>
        protected override SellInfo DataReaderToEntity(IDataReader dataReader)
        {
            SellInfo model = new SellInfo();
            // The wrapper reads columns by name, so the column order in the query does not matter,
            // but every name must match the table.
            SmartDataReader dr = new SmartDataReader(dataReader);
            model.ID = dr.GetString("ID");
            model.Customer_ID = dr.GetString("Customer_ID");
            // The column name Conatct_ID must be written exactly the same here, in
            // GetHashByEntity, and in the COUNT in GetDetailStatData.
            model.Conatct_ID = dr.GetString("Conatct_ID");
            model.OrderNo = dr.GetString("OrderNo");
            model.Contact = dr.GetString("Contact");
            model.ContactPhone = dr.GetString("ContactPhone");
            model.ContactMobile = dr.GetString("ContactMobile");
            model.Quantity = dr.GetInt32("Quantity");
            model.Amount = dr.GetDecimal("Amount");
            model.DiscountAmount = dr.GetDecimal("DiscountAmount");
            model.ReceivedMoney = dr.GetDecimal("ReceivedMoney");
            model.DiscountNote = dr.GetString("DiscountNote");
            model.PaymentType = dr.GetString("PaymentType");
            model.Operator = dr.GetString("Operator");
            model.OrderDate = dr.GetDateTime("OrderDate");
            model.OrderStatus = dr.GetString("OrderStatus");
            // IsShipped is stored as an integer, and any value above zero reads as true: 1 or 2
            // gives true, while 0 or a negative value gives false.
            model.IsShipped = dr.GetInt32("IsShipped") > 0 ? true : false;
            model.RequiredDate = dr.GetDateTime("RequiredDate");
            model.ShipAddress = dr.GetString("ShipAddress");
            model.ShipTelephone = dr.GetString("ShipTelephone");
            model.ReceiveMan = dr.GetString("ReceiveMan");
            model.AttachGUID = dr.GetString("AttachGUID");
            model.Note = dr.GetString("Note");
            model.Creator = dr.GetString("Creator");
            model.CreateTime = dr.GetDateTime("CreateTime");
            model.Editor = dr.GetString("Editor");
            model.EditTime = dr.GetDateTime("EditTime");
            model.Dept_ID = dr.GetString("Dept_ID");
            model.Company_ID = dr.GetString("Company_ID");
            return model;
        }


        /// <summary>
        /// 将实体对象的属性值转化为Hashtable对应的键值
        /// </summary>
        /// <param name="obj">需要保存的实体对象</param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(SellInfo obj)
        {
            SellInfo t = obj;
            Hashtable cht = new Hashtable();
            // Keys name the columns written for this entity, and Hashtable.Add throws on a
            // duplicate key, so each column can appear only once.
            cht.Add("ID", t.ID);
            cht.Add("Customer_ID", t.Customer_ID);
            cht.Add("Conatct_ID", t.Conatct_ID);
            cht.Add("OrderNo", t.OrderNo);
            cht.Add("Contact", t.Contact);
            cht.Add("ContactPhone", t.ContactPhone);
            cht.Add("ContactMobile", t.ContactMobile);
            cht.Add("Quantity", t.Quantity);
            cht.Add("Amount", t.Amount);
            cht.Add("DiscountAmount", t.DiscountAmount);
            cht.Add("ReceivedMoney", t.ReceivedMoney);
            cht.Add("DiscountNote", t.DiscountNote);
            cht.Add("PaymentType", t.PaymentType);
            cht.Add("Operator", t.Operator);
            cht.Add("OrderDate", t.OrderDate);
            cht.Add("OrderStatus", t.OrderStatus);
            // The flag is written back as 1 or 0, the inverse of the >0 test when reading, so
            // SUM(IsShipped) in GetDetailStatData counts shipped orders.
            cht.Add("IsShipped", t.IsShipped ? 1 : 0);
            cht.Add("RequiredDate", t.RequiredDate);
            cht.Add("ShipAddress", t.ShipAddress);
            cht.Add("ShipTelephone", t.ShipTelephone);
            cht.Add("ReceiveMan", t.ReceiveMan);
            cht.Add("AttachGUID", t.AttachGUID);
            cht.Add("Note", t.Note);
            cht.Add("Creator", t.Creator);
            cht.Add("CreateTime", t.CreateTime);
            cht.Add("Editor", t.Editor);
            cht.Add("EditTime", t.EditTime);
            cht.Add("Dept_ID", t.Dept_ID);
            cht.Add("Company_ID", t.Company_ID);

            return cht;
        }


        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are column names and values are Chinese captions, and Dictionary.Add throws if
            // a column is listed twice.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "订单ID");
            dict.Add("Customer_ID", "客户ID");
            dict.Add("Conatct_ID", "联系人ID");
            dict.Add("OrderNo", "订单号");
            dict.Add("Contact", "联系人");
            dict.Add("ContactPhone", "联系方式");
            dict.Add("ContactMobile", "联系人手机");
            dict.Add("Quantity", "产品数量");
            dict.Add("Amount", "订单金额");
            dict.Add("DiscountAmount", "折后金额");
            dict.Add("ReceivedMoney", "已收金额");
            dict.Add("DiscountNote", "折扣说明");
            dict.Add("PaymentType", "付款方式");
            dict.Add("Operator", "经办人");
            dict.Add("OrderDate", "下单时间");
            dict.Add("OrderStatus", "订单状态");
            dict.Add("IsShipped", "是否发货");
            dict.Add("RequiredDate", "要求送货时间");
            dict.Add("ShipAddress", "送货地址");
            dict.Add("ShipTelephone", "送货电话");
            dict.Add("ReceiveMan", "收货人");
            dict.Add("AttachGUID", "订单附件");
            dict.Add("Note", "备注");
            dict.Add("Creator", "创建人");
            dict.Add("CreateTime", "创建时间");
            dict.Add("Editor", "编辑人");
            dict.Add("EditTime", "编辑时间");
            dict.Add("Dept_ID", "所属部门");
            dict.Add("Company_ID", "所属公司");

            return dict;
        }


        /// <summary>
        /// 获取全部有订单的年份列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetOrderYearList()
        {
            List<string> list = new List<string>();
            // STRFTIME('%Y', OrderDate) takes the four-digit year, and DISTINCT leaves one row per
            // year: orders dated in 2013 and 2014 give "2013" and "2014". There is no ORDER BY, so
            // the order of the years is not fixed.
            string sql = string.Format("select Distinct(STRFTIME('%Y', OrderDate)) as dlist from {0} ", tableName);
            Database db = CreateDatabase();

            DbCommand cmd = db.GetSqlStringCommand(sql);
            using (IDataReader dataReader = db.ExecuteReader(cmd))
            {
                while (dataReader.Read())
                {
                    // If OrderDate is NULL or cannot be parsed, STRFTIME returns NULL, which
                    // converts to an empty string here, so the check below skips it.
                    string year = dataReader[0].ToString();
                    if (!string.IsNullOrEmpty(year))
                    {
                        list.Add(year);
                    }
                }
            }
            return list;
        }
        /// <summary>
        ///  根据指定的字段和条件获取统计数据表
        /// </summary>
        /// <param name="fieldName">分组字段</param>
        /// <param name="condition">查询条件</param>
        /// <returns></returns>
        public DataTable GetDetailStatData(string fieldName, string condition)
        {
            string sqlWhere = "";
            // With a null or empty condition there is no WHERE clause, and every row in the table
            // is grouped.
            if (string.IsNullOrEmpty(condition))
            {
                sqlWhere = "";
            }
            else
            {
                // Only the exact lowercase spelling "strftime(" is rewritten, to uppercase with a
                // leading space.
                condition = condition.Replace("strftime(", " STRFTIME(");
                sqlWhere = string.Format(" {0} ", condition);
                // The condition, and fieldName below, go into the SQL text as given, so each must
                // be a valid SQLite expression for this table.
                sqlWhere = string.Format(" WHERE {0} ", sqlWhere);
            }

            // Per group of fieldName, totalDelivery sums the 0/1 IsShipped flags, totalOrders
            // counts rows whose Conatct_ID is not NULL, and totalAmount sums Amount. For example,
            // three orders with two shipped and amounts 100, 50 and 25 give 2, 3 and 175.
            string sql = string.Format(@"SELECT {0}, SUM(IsShipped) AS totalDelivery, COUNT(Conatct_ID) AS totalOrders, SUM(Amount) AS totalAmount FROM {1} {2} GROUP BY {0} ", fieldName, tableName, sqlWhere);

            // The base helper runs the statement and returns the grouped rows as a DataTable.
            return SqlTable(sql);
        }


	}
}
