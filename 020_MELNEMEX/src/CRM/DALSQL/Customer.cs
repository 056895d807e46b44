/*
 * Maps rows of the CRM_Customer table to and from CustomerInfo objects, and adds customer-specific
 * SQL operations on top of the generic base data-access class. DataReaderToEntity and
 * GetHashByEntity override the base class's conversion hooks for reads and writes. Both use the
 * same column names, and both store boolean flags as integers: 1 or 0 on write, and any value
 * above zero reads as true. The other methods build parameterized SQL from tableName and
 * parameterPrefix and get a Database from CreateDatabase. Each command runs either on its own or
 * inside a DbTransaction the caller supplies, and ModifyCustomerGroup is the only method that
 * creates and commits its own transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.DALSQL
{
    ///<summary> 
    ///客户明细表(CRM_Customer)数据访问对象SqlServer实现类 
    ///</summary>

    public class Customer : BaseDALSQL<CustomerInfo>, ICustomer
    {
        /// <summary>
        /// Passes the table name CRM_Customer and its key column ID to the base class; the SQL in
        /// this class refers to the table through the inherited tableName.
        /// </summary>
        public Customer() : base("CRM_Customer", "ID")
        {
        }

        ///<summary>
        ///实例
        ///</summary>
        public static Customer Instance
        {
            // Builds a fresh Customer on every read, so no instance or state is shared between
            // callers who use this property.
            get { return new Customer(); }
        }

        #region 对象转换函数
        protected override CustomerInfo DataReaderToEntity(IDataReader dataReader)
        {
            CustomerInfo model = new CustomerInfo();  //实例化一个Model   
            // Every column is read by name through the SmartDataReader wrapper, so the order of
            // columns in the result set does not matter to this mapping.
            SmartDataReader dr = new SmartDataReader(dataReader); //调用我们写的帮助类

            model.ID = dr.GetString("ID");
            model.HandNo = dr.GetString("HandNo");
            model.Name = dr.GetString("Name");
            model.SimpleName = dr.GetString("SimpleName");
            model.Province = dr.GetString("Province");
            model.City = dr.GetString("City");
            model.District = dr.GetString("District");
            model.Area = dr.GetString("Area");
            model.Address = dr.GetString("Address");
            model.ZipCode = dr.GetString("ZipCode");
            model.Telephone = dr.GetString("Telephone");
            model.Fax = dr.GetString("Fax");
            model.Contact = dr.GetString("Contact");
            model.ContactPhone = dr.GetString("ContactPhone");
            model.ContactMobile = dr.GetString("ContactMobile");
            model.Email = dr.GetString("Email");
            model.QQ = dr.GetString("QQ");
            model.Industry = dr.GetString("Industry");
            model.BusinessScope = dr.GetString("BusinessScope");
            model.Brand = dr.GetString("Brand");
            model.PrimaryClient = dr.GetString("PrimaryClient");
            model.PrimaryBusiness = dr.GetString("PrimaryBusiness");
            model.RegisterCapital = dr.GetDecimal("RegisterCapital");
            model.TurnOver = dr.GetDecimal("TurnOver");
            model.LicenseNo = dr.GetString("LicenseNo");
            model.Bank = dr.GetString("Bank");
            model.BankAccount = dr.GetString("BankAccount");
            model.LocalTaxNo = dr.GetString("LocalTaxNo");
            model.NationalTaxNo = dr.GetString("NationalTaxNo");
            model.LegalMan = dr.GetString("LegalMan");
            model.LegalTelephone = dr.GetString("LegalTelephone");
            model.LegalMobile = dr.GetString("LegalMobile");
            model.Source = dr.GetString("Source");
            model.WebSite = dr.GetString("WebSite");
            model.CompanyPictureGUID = dr.GetString("CompanyPictureGUID");
            model.AttachGUID = dr.GetString("AttachGUID");
            model.CustomerType = dr.GetString("CustomerType");
            model.Grade = dr.GetString("Grade");
            model.CreditStatus = dr.GetString("CreditStatus");
            model.Importance = dr.GetString("Importance");
            // IsPublic is stored as an integer, and any value above zero reads as true, so 1 and 2
            // both give true while 0 gives false.
            model.IsPublic = dr.GetInt32("IsPublic") > 0;
            model.Satisfaction = dr.GetInt32("Satisfaction");
            model.Note = dr.GetString("Note");
            model.TransactionCount = dr.GetInt32("TransactionCount");
            model.TransactionTotal = dr.GetDecimal("TransactionTotal");
            model.TransactionFirstDay = dr.GetDateTime("TransactionFirstDay");
            model.TransactionLastDay = dr.GetDateTime("TransactionLastDay");
            model.LastContactDate = dr.GetDateTime("LastContactDate");
            model.Stage = dr.GetString("Stage");
            model.Status = dr.GetString("Status");
            model.OwnerUser = dr.GetString("OwnerUser");
            model.Creator = dr.GetString("Creator");
            model.CreateTime = dr.GetDateTime("CreateTime");
            model.Editor = dr.GetString("Editor");
            model.EditTime = dr.GetDateTime("EditTime");
            // Deleted follows the same integer-to-boolean rule as IsPublic.
            model.Deleted = dr.GetInt32("Deleted") > 0;
            model.Dept_ID = dr.GetString("Dept_ID");
            model.Company_ID = dr.GetString("Company_ID");

            return model;
        }
        #endregion

        #region 实体类到数组转换函数
        /// <summary>
        /// Builds the column-to-value table used when a CustomerInfo is written. Its keys are the
        /// same column names that DataReaderToEntity reads, so a new column has to be added to both
        /// methods to round-trip.
        /// </summary>
        protected override Hashtable GetHashByEntity(CustomerInfo obj)
        {
            CustomerInfo model = obj;  //实例化一个Model   
            Hashtable ht = new Hashtable();

            ht["ID"] = model.ID;
            ht["HandNo"] = model.HandNo;
            ht["Name"] = model.Name;
            ht["SimpleName"] = model.SimpleName;
            ht["Province"] = model.Province;
            ht["City"] = model.City;
            ht["District"] = model.District;
            ht["Area"] = model.Area;
            ht["Address"] = model.Address;
            ht["ZipCode"] = model.ZipCode;
            ht["Telephone"] = model.Telephone;
            ht["Fax"] = model.Fax;
            ht["Contact"] = model.Contact;
            ht["ContactPhone"] = model.ContactPhone;
            ht["ContactMobile"] = model.ContactMobile;
            ht["Email"] = model.Email;
            ht["QQ"] = model.QQ;
            ht["Industry"] = model.Industry;
            ht["BusinessScope"] = model.BusinessScope;
            ht["Brand"] = model.Brand;
            ht["PrimaryClient"] = model.PrimaryClient;
            ht["PrimaryBusiness"] = model.PrimaryBusiness;
            ht["RegisterCapital"] = model.RegisterCapital;
            ht["TurnOver"] = model.TurnOver;
            ht["LicenseNo"] = model.LicenseNo;
            ht["Bank"] = model.Bank;
            ht["BankAccount"] = model.BankAccount;
            ht["LocalTaxNo"] = model.LocalTaxNo;
            ht["NationalTaxNo"] = model.NationalTaxNo;
            ht["LegalMan"] = model.LegalMan;
            ht["LegalTelephone"] = model.LegalTelephone;
            ht["LegalMobile"] = model.LegalMobile;
            ht["Source"] = model.Source;
            ht["WebSite"] = model.WebSite;
            ht["CompanyPictureGUID"] = model.CompanyPictureGUID;
            ht["AttachGUID"] = model.AttachGUID;
            ht["CustomerType"] = model.CustomerType;
            ht["Grade"] = model.Grade;
            ht["CreditStatus"] = model.CreditStatus;
            ht["Importance"] = model.Importance;
            // Booleans are written as 1 or 0, which DataReaderToEntity turns back into true or
            // false through its "> 0" test.
            ht["IsPublic"] = model.IsPublic ? 1 : 0;
            ht["Satisfaction"] = model.Satisfaction;
            ht["Note"] = model.Note;
            ht["TransactionCount"] = model.TransactionCount;
            ht["TransactionTotal"] = model.TransactionTotal;
            ht["TransactionFirstDay"] = model.TransactionFirstDay;
            ht["TransactionLastDay"] = model.TransactionLastDay;
            ht["LastContactDate"] = model.LastContactDate;
            ht["Stage"] = model.Stage;
            ht["Status"] = model.Status;
            ht["OwnerUser"] = model.OwnerUser;
            ht["Creator"] = model.Creator;
            ht["CreateTime"] = model.CreateTime;
            ht["Editor"] = model.Editor;
            ht["EditTime"] = model.EditTime;
            // Deleted is written as 1 or 0, matching the read side.
            ht["Deleted"] = model.Deleted ? 1 : 0;
            ht["Dept_ID"] = model.Dept_ID;
            ht["Company_ID"] = model.Company_ID;

            return ht;
        }
        #endregion

        #region 扩展操作
        /// <summary>
        /// 获取字段列名与界面显示名称的映射
        /// </summary>
        /// <returns>Dictionary(字段名称, 显示名称)</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The keys match the column names used by the two converters, and each value is the
            // caption shown for that column.
            Dictionary<string, string> dict = new Dictionary<string, string>();

            dict["ID"] = "编号";
            // HandNo is given the same caption as ID, so these two columns appear under identical
            // labels.
            dict["HandNo"] = "编号";
            dict["Name"] = "客户名称";
            dict["SimpleName"] = "客户简称";
            dict["Province"] = "省份";
            dict["City"] = "城市";
            dict["District"] = "地区";
            dict["Area"] = "商圈";
            dict["Address"] = "地址";
            dict["ZipCode"] = "邮编";
            dict["Telephone"] = "总机";
            dict["Fax"] = "传真";
            dict["Contact"] = "联系人";
            dict["ContactPhone"] = "联系人电话";
            dict["ContactMobile"] = "联系人手机";
            dict["Email"] = "邮箱";
            dict["QQ"] = "QQ号码";
            dict["Industry"] = "行业";
            dict["BusinessScope"] = "经营范围";
            dict["Brand"] = "公司品牌";
            dict["PrimaryClient"] = "主要客户";
            dict["PrimaryBusiness"] = "主要业务收入来源";
            dict["RegisterCapital"] = "注册资本";
            dict["TurnOver"] = "年营业额";
            dict["LicenseNo"] = "营业执照号码";
            dict["Bank"] = "开户银行";
            dict["BankAccount"] = "银行账户";
            dict["LocalTaxNo"] = "地税税务登记证号";
            dict["NationalTaxNo"] = "国税税务登记证号";
            dict["LegalMan"] = "法定人代表人";
            dict["LegalTelephone"] = "法人电话";
            dict["LegalMobile"] = "法人手机";
            dict["Source"] = "客户来源";
            dict["WebSite"] = "公司主页";
            dict["CompanyPictureGUID"] = "公司图片";
            dict["AttachGUID"] = "附件";
            dict["CustomerType"] = "客户类型";
            dict["Grade"] = "客户等级";
            dict["CreditStatus"] = "信用额度状态";
            dict["Importance"] = "重要程度";
            dict["IsPublic"] = "是否公有客户";
            dict["Satisfaction"] = "满意度";
            dict["Note"] = "描述";
            dict["TransactionCount"] = "交易次数";
            dict["TransactionTotal"] = "交易总额";
            dict["TransactionFirstDay"] = "首次交易日期";
            dict["TransactionLastDay"] = "最近交易日期";
            dict["LastContactDate"] = "最近联络日期";
            dict["Stage"] = "阶段";
            dict["Status"] = "状态";
            dict["OwnerUser"] = "当前拥有人";
            dict["Creator"] = "制作人";
            dict["CreateTime"] = "制作时间";
            dict["Editor"] = "修改人";
            dict["EditTime"] = "修改时间";
            dict["Deleted"] = "是否删除";
            dict["Dept_ID"] = "所属部门";
            dict["Company_ID"] = "所属公司";

            return dict;
        }
        #endregion 扩展操作

        /// <summary>
        /// 设置客户公海/私海标识，true公海 false私海
        /// </summary>
        /// <param name="id"></param>
        /// <param name="deleted"></param>
        /// <param name="trans"></param>
        public bool SetDeletedFlag(string id, bool deleted = true, DbTransaction trans = null)
        {
            //所有客户私海或公海操作，私海是deleted=false
            var sql = string.Format(@"update {0} set IsPublic={1} where ID={2}ID", tableName, deleted ? 1 : 0, parameterPrefix);
            // Despite the method and parameter names, the statement writes the IsPublic column:
            // deleted=true stores 1 and deleted=false stores 0, for the row whose ID matches.
            Database db = this.CreateDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sql);
            // The literal "@ID" name has to agree with the placeholder built from parameterPrefix
            // for the value to bind. A null id is sent as an empty string, so it matches no row
            // unless some customer has an empty ID.
            db.AddInParameter(cmd, "@ID", System.Data.DbType.String, id ?? string.Empty);
            int count;
            // Without a transaction the command executes on its own; with one, it joins the
            // caller's transaction and is committed or rolled back along with it.
            if (trans == null)
            {
                count = db.ExecuteNonQuery(cmd);
            }
            else
            {
                count = db.ExecuteNonQuery(cmd, trans);
            }
            // Returns true when at least one row was updated; an unknown id gives false rather
            // than an exception.
            return count > 0;
        }
        /// <summary>
        /// 根据客户分组查询
        /// </summary>
        /// <param name="ownerUser"></param>
        /// <param name="groupName"></param>
        /// <param name="pagerInfo"></param>
        /// <returns></returns>
        public List<CustomerInfo> FindByGroupName(string ownerUser, string groupName, PagerInfo pagerInfo = null)
        {
            // Both queries below are limited to rows owned by ownerUser. A null owner becomes an
            // empty string rather than an IS NULL test, so it matches only rows whose OwnerUser is
            // an empty string.
            string where = string.Format(@"OwnerUser={0}OwnerUser", parameterPrefix);
            List<IDbDataParameter> paramList = new List<IDbDataParameter>();
            // Parameters are named with parameterPrefix, the same prefix used for the placeholders
            // in the SQL text, so names and placeholders agree.
            paramList.Add(new SqlParameter(parameterPrefix + "OwnerUser", ownerUser ?? string.Empty));
            string sql = string.Empty;
            // An empty or null group name returns the owner's customers whose ID appears in no
            // CRM_CustomerGroup row at all.
            if (string.IsNullOrEmpty(groupName))
            {
                sql = string.Format(
@"select * from {0} where {1}
and ID not in(SELECT CRM_CustomerGroup.CustomerID FROM CRM_CustomerGroup)"
                    , tableName, where);
            }
            else
            {
                // With a group name, customers are joined to CRM_CustomerGroup and filtered on its
                // GroupName column, so a customer appears once for each matching membership row.
                var joinWhere = string.Format(@"CRM_CustomerGroup.GroupName= {0}GroupName", parameterPrefix);
                paramList.Add(new SqlParameter(parameterPrefix + "GroupName", groupName));
                sql = string.Format(
@"SELECT
{0}.*
FROM
{0}
INNER JOIN CRM_CustomerGroup ON {0}.ID = CRM_CustomerGroup.CustomerID
where {1} and
{2}", tableName, joinWhere, where);
            }

            // With pagerInfo, the same SQL and parameters go to the base class's paged query;
            // without it, the full result list is returned.
            if (pagerInfo != null)
            {
                return GetListWithPager(sql, pagerInfo, paramList.ToArray(), null);
            }
            else
            {
                return GetList(sql, paramList.ToArray(), null);
            }
        }
        /// <summary>
        /// 修改客户分组
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="groupIdList"></param>
        /// <returns></returns>
        public bool ModifyCustomerGroup(string customerId, List<string> groupIdList)
        {
            // The result stays false if CreateTransaction returns null, and in that case no
            // statement is run.
            bool result = false;
            var trans = CreateTransaction();
            if (trans != null)
            {                
                Database db = this.CreateDatabase();
                try
                {
                // All existing memberships of the customer are deleted first, then one row is
                // inserted per entry in groupIdList, so the list fully replaces the old groups. An
                // empty list leaves the customer in no group, and a repeated id produces a
                // repeated insert.
                string sql = string.Format(@"delete from CRM_CustomerGroup where CustomerID={0}CustomerID", parameterPrefix);
                DbCommand cmd = db.GetSqlStringCommand(sql);
                db.AddInParameter(cmd, "@CustomerID", System.Data.DbType.String, customerId ?? string.Empty);
                db.ExecuteNonQuery(cmd, trans);
                // A null groupIdList throws inside the try, so the delete above is rolled back and
                // the exception reaches the caller.
                foreach (var gId in groupIdList)
                {
                    sql = string.Format(@"INSERT INTO [CRM_CustomerGroup]([CustomerID],[GroupID]) 
values({0}CustomerID, {0}GroupID)", parameterPrefix);
                    // A new command is built for each insert, so parameters added in the previous
                    // iteration are not carried over.
                    cmd = db.GetSqlStringCommand(sql);
                    db.AddInParameter(cmd, "@CustomerID", System.Data.DbType.String, customerId ?? string.Empty);
                    db.AddInParameter(cmd, "@GroupID", System.Data.DbType.String, gId ?? string.Empty);
                    db.ExecuteNonQuery(cmd, trans);
                }
                // If any statement or the commit fails, the transaction is rolled back and the
                // exception is rethrown to the caller.
                    trans.Commit();                  
                    // result becomes true only after the commit succeeds.
                    result = true;
                }
                catch
                {
                    trans.Rollback();
                    throw;
                }
                finally
                {
                    // The transaction is disposed on every path, after either commit or rollback.
                    trans.Dispose();
                }
            }
            return result;
        }
        /// <summary>
        /// 更新客户交易状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="orderDate"></param>
        /// <param name="orderCount"></param>
        /// <param name="orderMoney"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        public bool UpdateTransactionStatus(string id, DateTime orderDate, int orderCount, decimal orderMoney, DbTransaction trans = null)
        {
            bool result = false;
            // orderCount is added to the stored count: for example, a TransactionCount of 5 with
            // orderCount 2 becomes 7, and a negative orderCount lowers it. If the column is NULL,
            // SQL arithmetic leaves the sum NULL.
            string sql = string.Format(@" UPDATE {0} SET  TransactionCount=TransactionCount+{2}  where ID={1}ID", tableName, parameterPrefix, orderCount);
            Database db = this.CreateDatabase();
            DbCommand cmd =  db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@ID", System.Data.DbType.String, id ?? string.Empty);
            // The four statements run separately. Passing trans makes them share the caller's
            // transaction; otherwise each one executes on its own.
            if (trans == null)
            {
                db.ExecuteNonQuery(cmd);
            }
            else
            {
                db.ExecuteNonQuery(cmd, trans);
            }

            // orderMoney is added in the same way: for example, a total of 1000.50 plus an
            // orderMoney of 200 gives 1200.50.
            sql = string.Format(@" UPDATE {0} SET  TransactionTotal=TransactionTotal+{2}  where ID={1}ID", tableName, parameterPrefix, orderMoney);
            cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@ID", System.Data.DbType.String, id ?? string.Empty);
            if (trans == null)
            {
                db.ExecuteNonQuery(cmd);
            }
            else
            {
                db.ExecuteNonQuery(cmd, trans);
            }

            // TransactionFirstDay is set to orderDate only when it is empty or later than orderDate.
            // The name FisrtDate must be spelled identically in the SQL
            // and in AddInParameter, or the parameter will not bind.
            sql = string.Format(@" UPDATE {0} SET  TransactionFirstDay={1}FisrtDate  where ID={1}ID and (TransactionFirstDay is null or TransactionFirstDay>{1}FisrtDate)", tableName, parameterPrefix);
            // Example: if the stored first day is day 10 and orderDate is day 5, the row updates
            // to day 5, while an orderDate of day 12 leaves day 10 unchanged.
            cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@ID", System.Data.DbType.String, id ?? string.Empty);
            db.AddInParameter(cmd, "@FisrtDate", System.Data.DbType.DateTime, orderDate);
            if (trans == null)
            {
                db.ExecuteNonQuery(cmd);
            }
            else
            {
                db.ExecuteNonQuery(cmd, trans);
            }

            // Unlike the first day, the last day is overwritten with no comparison, so an
            // orderDate earlier than the stored value moves TransactionLastDay backwards.
            sql = string.Format(@" UPDATE {0} SET  TransactionLastDay={1}LastDate  where ID={1}ID", tableName, parameterPrefix);
            cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@ID", System.Data.DbType.String, id ?? string.Empty);
            db.AddInParameter(cmd, "@LastDate", System.Data.DbType.DateTime, orderDate);
            if (trans == null)
            {
                db.ExecuteNonQuery(cmd);
            }
            else
            {
                db.ExecuteNonQuery(cmd, trans);
            }
            // The result is true whenever no statement threw. Affected row counts are not checked,
            // so an unknown id still returns true.
            result = true;        
            return result;
        }
        /// <summary>
        /// 更新客户最后联系日期
        /// </summary>
        /// <param name="id"></param>
        /// <param name="lastContactDate"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        public bool UpdateContactDate(string id, DateTime lastContactDate, DbTransaction trans = null)
        {
            bool result = false;
            // LastContactDate is replaced with the given value without comparing it to the stored
            // date.
            string sql = string.Format(@" UPDATE {0} SET LastContactDate={1}LastDate  where ID={1}ID", tableName, parameterPrefix);
            Database db = this.CreateDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@LastDate", System.Data.DbType.DateTime, lastContactDate);
            db.AddInParameter(cmd, "@ID", System.Data.DbType.String, id ?? string.Empty);
            if (trans == null)
            {                
                // True only when a row with this id was updated; a null id is sent as an empty
                // string and normally matches nothing.
                result= db.ExecuteNonQuery(cmd)>0;
            }
            else
            {               
                result = db.ExecuteNonQuery(cmd, trans)>0;
            }
            return result;
        }
    }
}
