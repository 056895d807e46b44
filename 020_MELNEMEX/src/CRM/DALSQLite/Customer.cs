/*
 * Maps customer records between the T_CRM_Customer table and CustomerInfo entities on top of the
 * generic base class, and adds customer-specific operations. The base receives the table and key
 * names, and then uses three overrides for its generic queries: DataReaderToEntity,
 * GetHashByEntity and GetColumnNameAlias. The extra methods do soft deletes, list a user's
 * customers with optional group filtering and paging, and rewrite group membership inside one
 * transaction. They also keep transaction statistics and the last contact date moving in one
 * direction. Most of these methods accept an optional caller transaction and otherwise run each
 * statement on its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web;

using Microsoft.Practices.EnterpriseLibrary.Data;

using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// Data access class for customers; the entity type and table name are fixed here, while
    /// connection, paging and list helpers come from BaseDALSQLite.
    /// </summary>
    public class Customer : BaseDALSQLite<CustomerInfo>, ICustomer
    {
        /// <summary>
        /// Gives the base class the table name and the primary key column, which it uses in the SQL
        /// it builds; tableName below is that same value.
        /// </summary>
        public Customer() : base("T_CRM_Customer", "ID")
        {
        }

        #region 构造方法

        /// <summary>
        /// Each read of this property constructs a fresh Customer, so callers never share one
        /// instance.
        /// </summary>
        public static Customer Instance
        {
            get { return new Customer(); }
        }
        #endregion

        /// <summary>
        /// 将IDataReader对象映射到实体
        /// </summary>
        protected override CustomerInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Fills a new entity from the current row only; the caller positions the reader, and
            // this method never advances it.
            CustomerInfo customer = new CustomerInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);

            customer.ID = sdr.GetString(CustomerInfo._ID);
            customer.HandNo = sdr.GetString(CustomerInfo._HandNo);
            customer.Name = sdr.GetString(CustomerInfo._Name);
            customer.SimpleName = sdr.GetString(CustomerInfo._SimpleName);
            customer.Province = sdr.GetString(CustomerInfo._Province);
            customer.City = sdr.GetString(CustomerInfo._City);
            customer.District = sdr.GetString(CustomerInfo._District);
            customer.Area = sdr.GetString(CustomerInfo._Area);
            customer.Address = sdr.GetString(CustomerInfo._Address);
            customer.ZipCode = sdr.GetString(CustomerInfo._ZipCode);
            customer.Telephone = sdr.GetString(CustomerInfo._Telephone);
            customer.Fax = sdr.GetString(CustomerInfo._Fax);

            customer.Contact = sdr.GetString(CustomerInfo._Contact);
            customer.ContactPhone = sdr.GetString(CustomerInfo._ContactPhone);
            customer.ContactMobile = sdr.GetString(CustomerInfo._ContactMobile);
            customer.Email = sdr.GetString(CustomerInfo._Email);
            customer.QQ = sdr.GetString(CustomerInfo._QQ);

            customer.Industry = sdr.GetString(CustomerInfo._Industry);
            customer.BusinessScope = sdr.GetString(CustomerInfo._BusinessScope);
            customer.Brand = sdr.GetString(CustomerInfo._Brand);
            customer.PrimaryClient = sdr.GetString(CustomerInfo._PrimaryClient);
            customer.PrimaryBusiness = sdr.GetString(CustomerInfo._PrimaryBusiness);
            customer.RegisterCapital = sdr.GetDecimal(CustomerInfo._RegisterCapital);
            customer.TurnOver = sdr.GetDecimal(CustomerInfo._TurnOver);
            customer.LicenseNo = sdr.GetString(CustomerInfo._LicenseNo);

            customer.Bank = sdr.GetString(CustomerInfo._Bank);
            customer.BankAccount = sdr.GetString(CustomerInfo._BankAccount);
            customer.LocalTaxNo = sdr.GetString(CustomerInfo._LocalTaxNo);
            customer.NationalTaxNo = sdr.GetString(CustomerInfo._NationalTaxNo);

            customer.LegalMan = sdr.GetString(CustomerInfo._LegalMan);
            customer.LegalTelephone = sdr.GetString(CustomerInfo._LegalTelephone);
            customer.LegalMobile = sdr.GetString(CustomerInfo._LegalMobile);
            customer.Source = sdr.GetString(CustomerInfo._Source);
            customer.WebSite = sdr.GetString(CustomerInfo._WebSite);
            customer.CompanyPictureGUID = sdr.GetString(CustomerInfo._CompanyPictureGUID);
            customer.AttachGUID = sdr.GetString(CustomerInfo._AttachGUID);
            customer.CustomerType = sdr.GetString(CustomerInfo._CustomerType);
            customer.Grade = sdr.GetString(CustomerInfo._Grade);
            customer.CreditStatus = sdr.GetString(CustomerInfo._CreditStatus);
            customer.Importance = sdr.GetString(CustomerInfo._Importance);
            // The column holds an integer flag: 1 gives true, while 0 or any negative value gives
            // false.
            customer.IsPublic = sdr.GetInt32(CustomerInfo._IsPublic) > 0 ? true : false;

            customer.Satisfaction = sdr.GetInt32(CustomerInfo._Satisfaction);
            customer.Note = sdr.GetString(CustomerInfo._Note);
            customer.TransactionCount = sdr.GetInt32(CustomerInfo._TransactionCount);
            customer.TransactionTotal = sdr.GetDecimal(CustomerInfo._TransactionTotal);
            customer.TransactionFirstDay = sdr.GetDateTime(CustomerInfo._TransactionFirstDay);
            customer.TransactionLastDay = sdr.GetDateTime(CustomerInfo._TransactionLastDay);
            customer.LastContactDate = sdr.GetDateTime(CustomerInfo._LastContactDate);

            customer.Stage = sdr.GetString(CustomerInfo._Stage);
            customer.Status = sdr.GetString(CustomerInfo._Status);
            customer.OwnerUser = sdr.GetString(CustomerInfo._OwnerUser);
            customer.Creator = sdr.GetString(CustomerInfo._Creator);
            customer.CreateTime = sdr.GetDateTime(CustomerInfo._CreateTime);
            customer.Editor = sdr.GetString(CustomerInfo._Editor);
            customer.EditTime = sdr.GetDateTime(CustomerInfo._EditTime);
            // Read the same way as IsPublic, so any positive stored value marks the customer as
            // deleted.
            customer.Deleted = sdr.GetInt32(CustomerInfo._Deleted) > 0 ? true : false;
            customer.Dept_ID = sdr.GetString(CustomerInfo._Dept_ID);
            customer.Company_ID = sdr.GetString(CustomerInfo._Company_ID);

            return customer;
        }

        /// <summary>
        /// 将实体对象转换为WhereHashtable
        /// </summary>
        protected override Hashtable GetHashByEntity(CustomerInfo obj)
        {
            // Keys are the column-name constants and values are the entity's fields; Hashtable.Add
            // throws if two constants share a name, so each constant must be distinct.
            Hashtable wherehash = new Hashtable();

            wherehash.Add(CustomerInfo._ID, obj.ID);
            wherehash.Add(CustomerInfo._HandNo, obj.HandNo);
            wherehash.Add(CustomerInfo._Name, obj.Name);
            wherehash.Add(CustomerInfo._SimpleName, obj.SimpleName);
            wherehash.Add(CustomerInfo._Province, obj.Province);
            wherehash.Add(CustomerInfo._City, obj.City);
            wherehash.Add(CustomerInfo._District, obj.District);
            wherehash.Add(CustomerInfo._Area, obj.Area);
            wherehash.Add(CustomerInfo._Address, obj.Address);
            wherehash.Add(CustomerInfo._ZipCode, obj.ZipCode);
            wherehash.Add(CustomerInfo._Telephone, obj.Telephone);
            wherehash.Add(CustomerInfo._Fax, obj.Fax);

            wherehash.Add(CustomerInfo._Contact, obj.Contact);
            wherehash.Add(CustomerInfo._ContactPhone, obj.ContactPhone);
            wherehash.Add(CustomerInfo._ContactMobile, obj.ContactMobile);
            wherehash.Add(CustomerInfo._Email, obj.Email);
            wherehash.Add(CustomerInfo._QQ, obj.QQ);

            wherehash.Add(CustomerInfo._Industry, obj.Industry);
            wherehash.Add(CustomerInfo._BusinessScope, obj.BusinessScope);
            wherehash.Add(CustomerInfo._Brand, obj.Brand);
            wherehash.Add(CustomerInfo._PrimaryClient, obj.PrimaryClient);
            wherehash.Add(CustomerInfo._PrimaryBusiness, obj.PrimaryBusiness);
            wherehash.Add(CustomerInfo._RegisterCapital, obj.RegisterCapital);
            wherehash.Add(CustomerInfo._TurnOver, obj.TurnOver);
            wherehash.Add(CustomerInfo._LicenseNo, obj.LicenseNo);

            wherehash.Add(CustomerInfo._Bank, obj.Bank);
            wherehash.Add(CustomerInfo._BankAccount, obj.BankAccount);
            wherehash.Add(CustomerInfo._LocalTaxNo, obj.LocalTaxNo);
            wherehash.Add(CustomerInfo._NationalTaxNo, obj.NationalTaxNo);

            wherehash.Add(CustomerInfo._LegalMan, obj.LegalMan);
            wherehash.Add(CustomerInfo._LegalTelephone, obj.LegalTelephone);
            wherehash.Add(CustomerInfo._LegalMobile, obj.LegalMobile);
            wherehash.Add(CustomerInfo._Source, obj.Source);
            wherehash.Add(CustomerInfo._WebSite, obj.WebSite);
            wherehash.Add(CustomerInfo._CompanyPictureGUID, obj.CompanyPictureGUID);
            wherehash.Add(CustomerInfo._AttachGUID, obj.AttachGUID);
            wherehash.Add(CustomerInfo._CustomerType, obj.CustomerType);
            wherehash.Add(CustomerInfo._Grade, obj.Grade);
            wherehash.Add(CustomerInfo._CreditStatus, obj.CreditStatus);
            wherehash.Add(CustomerInfo._Importance, obj.Importance);
            // Booleans go back as 1 or 0, the inverse of the > 0 test in DataReaderToEntity, so a
            // read-then-write round trip keeps the flag.
            wherehash.Add(CustomerInfo._IsPublic, obj.IsPublic ? 1 : 0);

            wherehash.Add(CustomerInfo._Satisfaction, obj.Satisfaction);
            wherehash.Add(CustomerInfo._Note, obj.Note);
            wherehash.Add(CustomerInfo._TransactionCount, obj.TransactionCount);
            wherehash.Add(CustomerInfo._TransactionTotal, obj.TransactionTotal);
            wherehash.Add(CustomerInfo._TransactionFirstDay, obj.TransactionFirstDay);
            wherehash.Add(CustomerInfo._TransactionLastDay, obj.TransactionLastDay);
            wherehash.Add(CustomerInfo._LastContactDate, obj.LastContactDate);

            wherehash.Add(CustomerInfo._Stage, obj.Stage);
            wherehash.Add(CustomerInfo._Status, obj.Status);
            wherehash.Add(CustomerInfo._OwnerUser, obj.OwnerUser);
            wherehash.Add(CustomerInfo._Creator, obj.Creator);
            wherehash.Add(CustomerInfo._CreateTime, obj.CreateTime);
            wherehash.Add(CustomerInfo._Editor, obj.Editor);
            wherehash.Add(CustomerInfo._EditTime, obj.EditTime);
            // Same 1/0 encoding as IsPublic; SetDeletedFlag writes the same column with the same
            // encoding.
            wherehash.Add(CustomerInfo._Deleted, obj.Deleted ? 1 : 0);
            wherehash.Add(CustomerInfo._Dept_ID, obj.Dept_ID);
            wherehash.Add(CustomerInfo._Company_ID, obj.Company_ID);

            return wherehash;
        }

        /// <summary>
        /// 字段别名
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Maps each column constant to a display alias, and here every alias is the column's
            // plain name; Dictionary.Add throws on a repeated key.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add(CustomerInfo._ID, "ID");
            dict.Add(CustomerInfo._HandNo, "HandNo");
            dict.Add(CustomerInfo._Name, "Name");
            dict.Add(CustomerInfo._SimpleName, "SimpleName");
            dict.Add(CustomerInfo._Province, "Province");
            dict.Add(CustomerInfo._City, "City");
            dict.Add(CustomerInfo._District, "District");
            dict.Add(CustomerInfo._Area, "Area");
            dict.Add(CustomerInfo._Address, "Address");
            dict.Add(CustomerInfo._ZipCode, "ZipCode");
            dict.Add(CustomerInfo._Telephone, "Telephone");
            dict.Add(CustomerInfo._Fax, "Fax");
            dict.Add(CustomerInfo._Contact, "Contact");
            dict.Add(CustomerInfo._ContactPhone, "ContactPhone");
            dict.Add(CustomerInfo._ContactMobile, "ContactMobile");
            dict.Add(CustomerInfo._Email, "Email");
            dict.Add(CustomerInfo._QQ, "QQ");
            dict.Add(CustomerInfo._Industry, "Industry");
            dict.Add(CustomerInfo._BusinessScope, "BusinessScope");
            dict.Add(CustomerInfo._Brand, "Brand");
            dict.Add(CustomerInfo._PrimaryClient, "PrimaryClient");
            dict.Add(CustomerInfo._PrimaryBusiness, "PrimaryBusiness");
            dict.Add(CustomerInfo._RegisterCapital, "RegisterCapital");
            dict.Add(CustomerInfo._TurnOver, "TurnOver");
            dict.Add(CustomerInfo._LicenseNo, "LicenseNo");
            dict.Add(CustomerInfo._Bank, "Bank");
            dict.Add(CustomerInfo._BankAccount, "BankAccount");
            dict.Add(CustomerInfo._LocalTaxNo, "LocalTaxNo");
            dict.Add(CustomerInfo._NationalTaxNo, "NationalTaxNo");
            dict.Add(CustomerInfo._LegalMan, "LegalMan");
            dict.Add(CustomerInfo._LegalTelephone, "LegalTelephone");
            dict.Add(CustomerInfo._LegalMobile, "LegalMobile");
            dict.Add(CustomerInfo._Source, "Source");
            dict.Add(CustomerInfo._WebSite, "WebSite");
            dict.Add(CustomerInfo._CompanyPictureGUID, "CompanyPictureGUID");
            dict.Add(CustomerInfo._AttachGUID, "AttachGUID");
            dict.Add(CustomerInfo._CustomerType, "CustomerType");
            dict.Add(CustomerInfo._Grade, "Grade");
            dict.Add(CustomerInfo._CreditStatus, "CreditStatus");
            dict.Add(CustomerInfo._Importance, "Importance");
            dict.Add(CustomerInfo._IsPublic, "IsPublic");
            dict.Add(CustomerInfo._Satisfaction, "Satisfaction");
            dict.Add(CustomerInfo._Note, "Note");
            dict.Add(CustomerInfo._TransactionCount, "TransactionCount");
            dict.Add(CustomerInfo._TransactionTotal, "TransactionTotal");
            dict.Add(CustomerInfo._TransactionFirstDay, "TransactionFirstDay");
            dict.Add(CustomerInfo._TransactionLastDay, "TransactionLastDay");
            dict.Add(CustomerInfo._LastContactDate, "LastContactDate");
            dict.Add(CustomerInfo._Stage, "Stage");
            dict.Add(CustomerInfo._Status, "Status");
            dict.Add(CustomerInfo._OwnerUser, "OwnerUser");
            dict.Add(CustomerInfo._Creator, "Creator");
            dict.Add(CustomerInfo._CreateTime, "CreateTime");
            dict.Add(CustomerInfo._Editor, "Editor");
            dict.Add(CustomerInfo._EditTime, "EditTime");
            dict.Add(CustomerInfo._Deleted, "Deleted");
            dict.Add(CustomerInfo._Dept_ID, "Dept_ID");
            dict.Add(CustomerInfo._Company_ID, "Company_ID");
            return dict;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null is passed through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 拆分以逗号分隔的ID列表（支持带单引号的写法）
        /// </summary>
        private static List<string> SplitIdList(string idList)
        {
            // An empty or null input yields an empty list rather than null, so callers can test
            // Count directly.
            List<string> ids = new List<string>();
            if (string.IsNullOrEmpty(idList))
                return ids;

            // Each comma-separated piece is trimmed, unquoted and kept only if non-empty; e.g.
            // "'a', 'b''c' ,,d" gives a, b'c and d.
            foreach (string part in idList.Split(','))
            {
                string item = part.Trim();
                // Requiring at least two characters stops a lone quote from being treated as both
                // the opening and closing quote; the inner doubled quotes are turned back into
                // single ones.
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                // Drops blanks from doubled commas or from a quoted empty string such as '', which
                // becomes empty after stripping.
                if (item.Length > 0)
                    ids.Add(item);
            }
            return ids;
        }

        #region ICustomer 成员

        /// <summary>
        /// 根据id设置删除标志
        /// </summary>
        public bool SetDeletedFlag(string id, bool deleted = true, DbTransaction trans = null)
        {
            // Accepts one ID or a comma-separated list, quoted or not; with nothing to update it
            // returns false without opening a database.
            List<string> ids = SplitIdList(id);
            if (ids.Count == 0)
                return false;

            Database db = CreateDatabase();
            StringBuilder names = new StringBuilder();
            // Builds one placeholder per ID, numbered from zero; with a prefix of @ and three IDs
            // this gives @id0,@id1,@id2.
            for (int i = 0; i < ids.Count; i++)
            {
                if (i > 0)
                    names.Append(",");
                names.Append(parameterPrefix + "id" + i);
            }

            // Only the flag literal and placeholders are formatted into the text; the IDs
            // themselves travel as parameters.
            string sqlCmd = string.Format("update {0} set deleted = {1} where id in({2})", tableName, deleted ? 1 : 0, names.ToString());
            DbCommand dbCmd = db.GetSqlStringCommand(sqlCmd);
            // Parameter names and order must match the placeholders built above, or the command
            // will fail to bind.
            for (int i = 0; i < ids.Count; i++)
            {
                db.AddInParameter(dbCmd, parameterPrefix + "id" + i, DbType.String, ids[i]);
            }

            int count;
            // Without a transaction the update commits on its own; with one it joins the caller's
            // work, and the caller commits or rolls back.
            if (trans == null)
                count = db.ExecuteNonQuery(dbCmd);
            else
                count = db.ExecuteNonQuery(dbCmd, trans);
            // True when the database reports at least one affected row, so a list of unknown IDs
            // gives false.
            return count > 0 ? true : false;
        }

        /// <summary>
        /// 根据用户名和分组ID来查询客户数据，可分页
        /// </summary>
        public List<CustomerInfo> FindByGroupName(string ownerUser, string groupName, PagerInfo pagerInfo = null)
        {
            // Customers are kept only when ownerUser owns them.
            string filterUser = string.Format("'{0}'", EscapeSql(ownerUser));
            // With no group name, all of the user's customers are returned; a null owner formats
            // as '' and so matches only an empty owner value.
            string sqlCmd = "";
            if (string.IsNullOrEmpty(groupName))
                sqlCmd = string.Format("select * from {0} where ownerUser in ({1})", tableName, filterUser);
            else
            {
                // The groupName argument is compared with the name of the group the detail rows point at.
                string filter = string.Format("select d.CustomerID from CRM_CustomerGroupDetail d inner join T_CRM_CustomerGroup g on g.ID = d.GroupID where g.Name = '{0}'", EscapeSql(groupName));
                // The group lookup is embedded as a subquery inside in(...), so both the group
                // test and the owner test must hold for a row.
                sqlCmd = string.Format("select * from {0} where id in({1}) and ownerUser in ({2})", tableName, filter, filterUser);
            }
            // Paging goes through the base GetListWithPager; without a PagerInfo the whole result
            // set is read.
            if (pagerInfo != null)
                return GetListWithPager(sqlCmd, pagerInfo);
            else
                return GetList(sqlCmd);
        }

        /// <summary>
        /// 修改客户的分组信息
        /// </summary>
        public bool ModifyCustomerGroup(string customerId, List<string> groupIdList)
        {
            bool result = false;
            // If no transaction can be created, nothing is changed and the method returns false.
            DbTransaction trans = CreateTransaction();
            if (trans != null)
            {
                try
                {
                // Removing every existing link first, and then inserting the new ones, makes the
                // list a full replacement: an empty list leaves the customer in no group and still
                // returns true.
                string delCmd = string.Format("delete from CRM_CustomerGroupDetail where CustomerID='{0}'", EscapeSql(customerId));
                this.SqlExecute(delCmd, trans);
                // A repeated group ID is inserted twice; a null list throws inside the try block,
                // so the delete is rolled back as well.
                foreach (string groupId in groupIdList)
                {
                    delCmd = string.Format("insert into CRM_CustomerGroupDetail(CustomerID, GroupID) values('{0}', '{1}')", EscapeSql(customerId), EscapeSql(groupId));
                    this.SqlExecute(delCmd, trans);
                }

                // A failed statement or commit rolls back and rethrows, so the
                // caller sees the exception rather than false.
                    trans.Commit();
                    result = true;
                }
                catch
                {
                    // The bare throw keeps the original exception and stack trace after the
                    // rollback.
                    trans.Rollback();
                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// 根据客户ID更新客户对应的交易记录统计字段
        /// </summary>
        public bool UpdateTransactionStatus(string id, DateTime orderDate, int orderCount, decimal orderMoney, DbTransaction trans = null)
        {
            bool result = false;
            Database db = CreateDatabase();

            // The count and total are overwritten with the given values, not added to what is
            // already stored.
            string sqlCmd = string.Format("update {0} set TransactionCount='{2}' where ID = '{1}'", tableName, EscapeSql(id), orderCount);
            DbCommand dbCmd = db.GetSqlStringCommand(sqlCmd);
            // Each of the four statements runs separately, so without a caller transaction an
            // earlier update stays in place if a later one throws.
            if (trans == null)
                db.ExecuteNonQuery(dbCmd);
            else
                db.ExecuteNonQuery(dbCmd, trans);

            sqlCmd = string.Format("update {0} set TransactionTotal = '{2}' where ID = '{1}'", tableName, EscapeSql(id), orderMoney);
            dbCmd = db.GetSqlStringCommand(sqlCmd);
            if (trans == null)
                db.ExecuteNonQuery(dbCmd);
            else
                db.ExecuteNonQuery(dbCmd, trans);

            // The first day only moves earlier: if the stored day is day 10 and the order is on
            // day 5 it becomes day 5, but an order on day 12 leaves it unchanged. A NULL stored
            // date fails the comparison, so it is left as is.
            sqlCmd = string.Format("update {0} set TransactionFirstDay = {2}SortDate where id='{1}' and TransactionFirstDay>{2}SortDate", tableName, EscapeSql(id), parameterPrefix);
            dbCmd = db.GetSqlStringCommand(sqlCmd);
            // Each new command needs its own parameter, even though the name and value repeat in
            // the next statement.
            db.AddInParameter(dbCmd, parameterPrefix + "SortDate", DbType.DateTime, orderDate);
            if (trans == null)
                db.ExecuteNonQuery(dbCmd);
            else
                db.ExecuteNonQuery(dbCmd, trans);

            // The mirror of the first-day rule: the last day is replaced only by a later order
            // date, so it always holds the latest date seen.
            sqlCmd = string.Format("update {0} set TransactionLastDay = {2}SortDate where id='{1}' and TransactionLastDay<{2}SortDate", tableName, EscapeSql(id), parameterPrefix);
            dbCmd = db.GetSqlStringCommand(sqlCmd);
            db.AddInParameter(dbCmd, parameterPrefix + "SortDate", DbType.DateTime, orderDate);
            if (trans == null)
                db.ExecuteNonQuery(dbCmd);
            else
                db.ExecuteNonQuery(dbCmd, trans);

            // True is returned whenever no exception occurred, even if the ID matched no row;
            // errors surface as exceptions, not false.
            result = true;
            return result;
        }

        /// <summary>
        /// 根据客户ID更新客户最后联系日期
        /// </summary>
        public bool UpdateContactDate(string id, DateTime lastContactDate, DbTransaction trans = null)
        {
            bool result = false;
            Database db = CreateDatabase();
            // The last contact date only moves forward, so an older or equal date leaves the row
            // untouched.
            string sqlCmd = string.Format("update {0} set LastContactDate = {2}Date where id='{1}' and LastContactDate<{2}Date", tableName, EscapeSql(id), parameterPrefix);
            DbCommand dbCmd = db.GetSqlStringCommand(sqlCmd);
            db.AddInParameter(dbCmd, parameterPrefix + "Date", DbType.DateTime, lastContactDate);
            // Here the row count decides the result: false for an unknown ID or for a date that is
            // not newer than the stored one.
            if (trans == null)
                result = db.ExecuteNonQuery(dbCmd) > 0;
            else
                result = db.ExecuteNonQuery(dbCmd, trans) > 0;
            return result;
        }
        #endregion
    }
}
