/*
 * Maps rows of the T_CRM_Quotation table to QuotationInfo entities and back through the overrides
 * the generic SQLite base class declares. DataReaderToEntity reads one row by column name,
 * GetHashByEntity turns an entity into a column-to-value table, and GetColumnNameAlias pairs
 * columns with display captions. GetOrderYearList runs its own query to gather the distinct
 * four-character year prefixes of OrderDate.
 */
using System;
using System.Data;
using System.Collections.Generic; 
using System.Collections;

using Microsoft.Practices.EnterpriseLibrary.Data;

using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 数据访问类:Quotation
    /// 功能：报价单
    /// </summary>
    public class Quotation : BaseDALSQLite<QuotationInfo>, IQuotation
    {
        /// <summary>
        /// The table name and its key column "ID" go to the base class constructor.
        /// </summary>
        public Quotation() : base("T_CRM_Quotation", "ID")
        {
        }

        #region Singleton
        public static Quotation Instance
        {
            // Each read of this property builds a new instance, so no state is shared between
            // callers.
            get { return new Quotation(); }
        }
        #endregion
        #region IDAL成员

        /// <summary>
        /// 将IDataReader转换为实体
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override QuotationInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Every field below is read by column name, so the column order of the query does not
            // matter, but each name must exist in the result.
            SmartDataReader sdr = new SmartDataReader(dataReader);
            QuotationInfo entity = new QuotationInfo();
            //开始
            //单据编号
            //类型:GUID ,不能为空
            entity.ID = sdr.GetString("ID");
            //客户编号
            //类型:guid ,可空
            entity.Customer_ID = sdr.GetString("Customer_ID");
            //联系人编号
            //类型:guid ,可空
            entity.Conatct_ID = sdr.GetString("Conatct_ID");
            //联系人 手机号
            //类型:String(50) ,可空
            entity.HandNo = sdr.GetString("HandNo");
            //联系人、联系方式
            //类型:String(50) ,可空
            entity.Contact = sdr.GetString("Contact");
            //联系方式
            //类型:String(50) ,可空
            entity.ContactPhone = sdr.GetString("ContactPhone");
            //联系人 手机
            //类型:String(50) ,可空
            entity.ContactMobile = sdr.GetString("ContactMobile");
            //下单数量
            //类型:int ,不能为空
            entity.Quantity = sdr.GetInt32("Quantity");
            //订单金额
            //类型:Decimal ,可空
            entity.Amount = sdr.GetDecimal("Amount");
            //优惠金额
            //类型:Decimal ,可空
            entity.DiscountAmount = sdr.GetDecimal("DiscountAmount");
            //实收款
            //类型:Decimal ,可空
            entity.ReceivedMoney = sdr.GetDecimal("ReceivedMoney");
            //优惠备注
            //类型:String ,可空
            entity.DiscountNote = sdr.GetString("DiscountNote");
            //经手人
            //类型:String(50) ,可空
            entity.Operator = sdr.GetString("Operator");
            //订购日期
            //类型:DateTime ,可空
            entity.OrderDate = sdr.GetDateTime("OrderDate");
            //订单状态 
            //类型:String(20) ,可空
            entity.OrderStatus = sdr.GetString("OrderStatus");
            //文件GUID
            //类型:String(32) ,可空
            entity.AttachGUID = sdr.GetString("AttachGUID");
            //备注
            //类型:String ,可空
            entity.Note = sdr.GetString("Note");
            //创建人
            //类型:string(20) ,不能为空
            entity.Creator = sdr.GetString("Creator");
            //创建时间
            //类型:DateTime ,不能为空
            entity.CreateTime = sdr.GetDateTime("CreateTime");
            //编辑人
            //类型:string(50) ,可空
            entity.Editor = sdr.GetString("Editor");
            //编辑时间
            //类型:DateTime ,可空
            entity.EditTime = sdr.GetDateTime("EditTime");
            //部门编号
            //类型:guid ,可空
            entity.Dept_ID = sdr.GetString("Dept_ID");
            //公司编号
            //类型:guid ,可空
            entity.Company_ID = sdr.GetString("Company_ID");
            //结束
            return entity;
        }
        /// <summary>
        /// 将一个对象中的信息，写入哈希表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(QuotationInfo obj)
        {
            QuotationInfo entity = obj;
            // Keys are column names and values are the entity's properties; Hashtable.Add throws
            // on a repeated key, so each column may appear once.
            Hashtable hh = new Hashtable();
            // The key set matches the columns read in DataReaderToEntity, so a new column has to
            // be added in both methods.
            hh.Add("ID", entity.ID);
            hh.Add("Customer_ID", entity.Customer_ID);
            hh.Add("Conatct_ID", entity.Conatct_ID);
            hh.Add("HandNo", entity.HandNo);
            hh.Add("Contact", entity.Contact);
            hh.Add("ContactPhone", entity.ContactPhone);
            hh.Add("ContactMobile", entity.ContactMobile);
            hh.Add("Quantity", entity.Quantity);
            hh.Add("Amount", entity.Amount);
            hh.Add("DiscountAmount", entity.DiscountAmount);
            hh.Add("ReceivedMoney", entity.ReceivedMoney);
            hh.Add("DiscountNote", entity.DiscountNote);
            hh.Add("Operator", entity.Operator);
            hh.Add("OrderDate", entity.OrderDate);
            hh.Add("OrderStatus", entity.OrderStatus);
            hh.Add("AttachGUID", entity.AttachGUID);
            hh.Add("Note", entity.Note);
            hh.Add("Creator", entity.Creator);
            hh.Add("CreateTime", entity.CreateTime);
            hh.Add("Editor", entity.Editor);
            hh.Add("EditTime", entity.EditTime);
            hh.Add("Dept_ID", entity.Dept_ID);
            hh.Add("Company_ID", entity.Company_ID);
            return hh;
        }

        /// <summary>
        /// 获取列名和列标题的对应关系，如果没有标题则使用列名替代
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            // The key is the column name and the value is the display caption; Dictionary.Add
            // throws on a repeated column name, so every column name must stay unique.
            map.Add("OrderDate", "订单日期");
            // Keys ending in _Ext are not among the table columns read or written above, so their
            // captions apply only where a result carries a column by that name.
            map.Add("Customer_ID_Ext", "客户名称");
            map.Add("Conatct_ID_Ext", "联系人");
            map.Add("HandNo", "手机号");
            map.Add("Quantity", "订单数量");
            map.Add("Amount", "订单金额");
            map.Add("DiscountAmount", "优惠金额");
            map.Add("ReceivedMoney", "收款金额");
            map.Add("OrderStatus", "订单状态");
            map.Add("ID", "订单编号");
            map.Add("Contact", "联系电话");
            map.Add("ContactPhone", "固定电话");
            map.Add("Dept_ID_Ext", "部门名称");
            map.Add("Company_ID_Ext", "公司名称");
            // Columns such as Operator, Editor and EditTime have no entry here.
            map.Add("Creator", "经办人");
            map.Add("CreateTime", "登记日期");
            map.Add("Note", "备注说明");
            map.Add("DiscountNote", "优惠原因");
            return map;
        }

        #endregion IDAL成员

        #region UI接口方法

        /// <summary>
        /// 获取订单年份列表
        /// </summary>
        public List<string> GetOrderYearList()
        {
            List<string> list = new List<string>();
            // SQLite substr starts counting at 1, so a start of 0 with length 5 yields the first
            // four characters; "2019-05-01 08:00:00" gives "2019". This assumes OrderDate is
            // stored as text that begins with the year. There is no ORDER BY, so the order of
            // years is whatever the database returns.
            string strSql = string.Format(" select distinct substr(OrderDate,0,5)  as year from {0} ", tableName);
            var dbase = this.CreateDatabase();
            var dbCmd = dbase.GetSqlStringCommand(strSql);
            // The using block closes the reader even when reading throws.
            using (IDataReader dr = dbase.ExecuteReader(dbCmd))
            {
                while (dr.Read())
                {
                    // The single column is read by position; a NULL OrderDate comes back as
                    // DBNull, whose ToString is an empty string.
                    string val = dr[0].ToString();

                    // Empty values are skipped, so rows without an order date add no entry.
                    if (!string.IsNullOrEmpty(val))
                        list.Add(val);

                }
            }
            // An empty table yields an empty list rather than null.
            return list;
        }
        #endregion UI接口方法
    }
}
