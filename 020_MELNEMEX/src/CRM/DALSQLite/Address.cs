/*
 * Maps rows of the address-book table to AddressInfo entities and back, and adds queries that
 * build SQL text directly. DataReaderToEntity and GetHashByEntity are the two conversion hooks the
 * base data-access class uses for reading and writing, and GetColumnNameAlias supplies display
 * captions for the same column set. Values from callers are put into SQL literals through
 * EscapeSqlValue. FindByGroupName and FindByGroupNamePublic differ only in the Editor filter they
 * pass into shared SQL templates. ModifyAddressGroup rewrites a contact's group links inside one
 * transaction.
 */
using System;
using System.Collections;
using System.Text;
using System.Data.Common;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using System.Collections.Generic;

namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 数据访问类:Address
    /// </summary>
    public class Address : BaseDALSQLite<AddressInfo>, IAddress
    {
        /// <summary>
        /// Binds this class to the T_CRM_Address table with ID as its primary key, so the inherited
        /// methods and tableName refer to that table.
        /// </summary>
        public Address() : base("T_CRM_Address", "ID")
        {
        }

        /// <summary>
        /// Each read builds a new Address object, so callers never share state through this
        /// property.
        /// </summary>
        public static Address Instance
        {
            get { return new Address(); }
        }

        static Address() { }

        #region  ExtensionMethod

        /// <summary>
        /// Copies one reader row into a new AddressInfo, reading each column by name, so every
        /// column named here must exist in the result set of any query that feeds this method.
        /// </summary>
        protected override AddressInfo DataReaderToEntity(IDataReader dataReader)
        {
            AddressInfo entity = new AddressInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            {
                entity.ID = sdr.GetString("ID");
            }
            {
                // The column holds the enum member's name as text, as written by GetHashByEntity;
                // unreadable values fall back to the default in GetAddressTypeEnum.
                entity.AddressType = GetAddressTypeEnum(sdr.GetString("AddressType"));
            }
            {
                entity.Name = sdr.GetString("Name");
            }
            {
                entity.Sex = sdr.GetString("Sex");
            }
            {
                entity.Birthdate = sdr.GetDateTime("Birthdate");
            }
            {
                entity.Mobile = sdr.GetString("Mobile");
            }
            {
                entity.Email = sdr.GetString("Email");
            }
            {
                entity.QQ = sdr.GetString("QQ");
            }
            {
                entity.HomeTelephone = sdr.GetString("HomeTelephone");
            }
            {
                entity.OfficeTelephone = sdr.GetString("OfficeTelephone");
            }
            {
                entity.HomeAddress = sdr.GetString("HomeAddress");
            }
            {
                entity.OfficeAddress = sdr.GetString("OfficeAddress");
            }
            {
                entity.Fax = sdr.GetString("Fax");
            }
            {
                entity.Company = sdr.GetString("Company");
            }
            {
                entity.Dept = sdr.GetString("Dept");
                entity.Position = sdr.GetString("Position");
            }
            {
                entity.Other = sdr.GetString("Other");
            }
            {
                entity.Note = sdr.GetString("Note");
            }
            {
                entity.Creator = sdr.GetString("Creator");
            }
            {
                entity.CreateTime = sdr.GetDateTime("CreateTime");
            }
            {
                entity.Editor = sdr.GetString("Editor");
            }
            {
                entity.EditTime = sdr.GetDateTime("EditTime");
            }
            {
                entity.Dept_ID = sdr.GetString("Dept_ID");
            }
            {
                entity.Company_ID = sdr.GetString("Company_ID");
            }
            return entity;
        }

        /// <summary>
        /// Builds the column-to-value map used when saving an entity; keys must match the table's
        /// column names and the names read back in DataReaderToEntity.
        /// </summary>
        protected override Hashtable GetHashByEntity(AddressInfo obj)
        {
            AddressInfo entity = obj as AddressInfo;
            Hashtable ht = new Hashtable();
            ht.Add("ID", entity.ID);
            // Stored as the enum name, not its number, so GetAddressTypeEnum can parse it back;
            // renaming an enum member would make old rows fall back to the default.
            ht.Add("AddressType", entity.AddressType.ToString());
            ht.Add("Name", entity.Name);
            ht.Add("Sex", entity.Sex);
            ht.Add("Birthdate", entity.Birthdate);
            ht.Add("Mobile", entity.Mobile);
            ht.Add("Email", entity.Email);
            ht.Add("QQ", entity.QQ);
            ht.Add("HomeTelephone", entity.HomeTelephone);
            ht.Add("OfficeTelephone", entity.OfficeTelephone);
            ht.Add("HomeAddress", entity.HomeAddress);
            ht.Add("OfficeAddress", entity.OfficeAddress);
            ht.Add("Fax", entity.Fax);
            ht.Add("Company", entity.Company);
            ht.Add("Dept", entity.Dept);
            ht.Add("Position", entity.Position);
            ht.Add("Other", entity.Other);
            ht.Add("Note", entity.Note);
            ht.Add("Creator", entity.Creator);
            ht.Add("CreateTime", entity.CreateTime);
            ht.Add("Editor", entity.Editor);
            ht.Add("EditTime", entity.EditTime);
            ht.Add("Dept_ID", entity.Dept_ID);
            ht.Add("Company_ID", entity.Company_ID);
            return ht;
        }

        /// <summary>
        /// Parses an enum name and returns 个人 when parsing throws, for example for null, an empty
        /// string or "abc". A numeric string such as "5" is accepted by Enum.Parse even if no
        /// member has that value.
        /// </summary>
        private AddressType GetAddressTypeEnum(string e)
        {
            AddressType at = AddressType.个人;
            try
            {
                at = (AddressType)Enum.Parse(typeof(AddressType), e);
            }
            catch
            {
            }
            return at;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null stays null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion  ExtensionMethod

        #region 基本信息

        /// <summary>
        /// 获取地址簿中的联系地址名称。
        /// </summary>
        /// <param name="id">地址簿ID</param>
        /// <param name="trans">事务</param>
        /// <returns>用于显示的名称</returns>
        public string GetAddressName(string id, DbTransaction trans = null)
        {
            // Returned unchanged when id is null or empty, so no query runs in that case.
            var name = "";

            if (!string.IsNullOrEmpty(id))
            {
                // COALESCE yields the first non-null column in the listed order, ending with ID.
                // For example, if Name is null and Mobile holds a number, that number is the
                // display name. An empty-string Name is not null and is returned as is.
                var sql = string.Format(@" SELECT COALESCE(Name,Mobile,Email,HomeTelephone,OfficeTelephone,HomeAddress,OfficeAddress,other,note,ID) FROM {0} where id='{1}' ",
                this.tableName, EscapeSqlValue(id));

                name = (string)this.SqlValueList(sql, trans);
            }

            return name;
        }

        /// <summary>
        /// Maps each column name to its display caption. The keys are the same columns that
        /// GetHashByEntity writes.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("ID", "ID");
            dic.Add("AddressType", "地址类型");
            dic.Add("Name", "姓名");
            dic.Add("Sex", "性别");
            dic.Add("Birthdate", "生日");
            dic.Add("Mobile", "手机");
            dic.Add("Email", "邮箱");
            dic.Add("QQ", "QQ");
            dic.Add("HomeTelephone", "住宅电话");
            dic.Add("OfficeTelephone", "工作电话");
            dic.Add("HomeAddress", "家庭地址");
            dic.Add("OfficeAddress", "公司地址");
            dic.Add("Fax", "传真");
            dic.Add("Company", "公司");
            dic.Add("Dept", "部门");
            dic.Add("Position", "职位");
            dic.Add("Other", "扩展信息");
            dic.Add("Note", "备注");
            dic.Add("Creator", "创建人");
            dic.Add("CreateTime", "创建时间");
            dic.Add("Editor", "编辑人");
            dic.Add("EditTime", "编辑时间");
            dic.Add("Dept_ID", "部门ID");
            dic.Add("Company_ID", "公司ID");

            return dic;
        }


        /// <summary>
        /// 按分组名查找联系地址
        /// </summary>
        /// <param name="ownerUser">所属用户</param>
        /// <param name="groupName">分组名</param>
        /// <param name="pagerInfo">分页</param>
        /// <returns></returns>
        public List<AddressInfo> FindByGroupName(string ownerUser, string groupName, PagerInfo pagerInfo = null)
        {
            // Limits results to rows whose Editor is the given owner, that is, the user's own
            // contacts.
            string shareSql = string.Format("Editor = '{0}'", EscapeSqlValue(ownerUser));

            string sql = "";

            // With no group name, the template takes only the table name and the editor filter.
            // Otherwise a group clause is built first and passed as the second of three arguments.
            if (string.IsNullOrEmpty(groupName))
            {
                sql = string.Format(Sql.AddressSql.FindByGroupName, this.tableName, shareSql);
            }
            else
            {
                string groupNameSql = string.Format(Sql.AddressSql.GroupNameSql, EscapeSqlValue(groupName));

                sql = string.Format(Sql.AddressSql.FindByGroupNameWithShare, this.tableName, groupNameSql, shareSql);
            }


            // A null pager returns every matching row, and a pager returns only the requested
            // page.
            if (pagerInfo != null)
            {
                return GetListWithPager(sql, pagerInfo);
            }
            else
            {
                return GetList(sql);
            }
        }

        /// <summary>
        /// 按分组名查找联系地址-公共地址簿共享
        /// </summary>
        /// <param name="groupName">分组名</param>
        /// <param name="pagerInfo">分页</param>
        /// <returns></returns>
        public List<AddressInfo> FindByGroupNamePublic(string groupName, PagerInfo pagerInfo = null)
        {
            // Unlike FindByGroupName, this filter takes no caller input. It selects contacts
            // edited by any manager whose IsShareAddress flag is 1.
            string shareSql = string.Format("Editor in(select username from Base_Manager where IsShareAddress=1)");

            string sql = "";

            if (string.IsNullOrEmpty(groupName))
            {
                sql = string.Format(Sql.AddressSql.FindByGroupName, this.tableName, shareSql);
            }
            else
            {
                string groupNameSql = string.Format(Sql.AddressSql.GroupNameSql, EscapeSqlValue(groupName));

                sql = string.Format(Sql.AddressSql.FindByGroupNameWithShare, this.tableName, groupNameSql, shareSql);
            }


            if (pagerInfo != null)
            {
                return GetListWithPager(sql, pagerInfo);
            }
            else
            {
                return GetList(sql);
            }
        }

        /// <summary>
        /// 调整地址簿中联系人只属的分组
        /// </summary>
        /// <param name="contactId">联系人ID</param>
        /// <param name="groupIdList">所属分组ID列表</param>
        /// <returns>true=成功，false=失败</returns>
        public bool ModifyAddressGroup(string contactId, List<string> groupIdList)
        {
            // Stays false only when no transaction could be created.
            bool isOk = false;

            DbTransaction trans = this.CreateTransaction();

            if (trans != null)
            {
                try
                {
                // Removes all existing links first, so the list given replaces the contact's
                // groups rather than adding to them. An empty list leaves the contact in no group
                // and still returns true.
                string sql = string.Format(@" delete from Address_Group_Ref where address_id ='{0}' ", EscapeSqlValue(contactId));

                this.SqlExecute(sql, trans);

                // One insert runs per entry, so a duplicate ID in the list is inserted twice. A
                // null list throws inside the try, which rolls back the delete and passes the
                // exception on.
                foreach (string groupId in groupIdList)
                {
                    // The insert gives no column names, so the values depend on the table's column
                    // order: contact ID first, then group ID.
                    sql = string.Format(@" insert into Address_Group_Ref values ('{0}','{1}') ", EscapeSqlValue(contactId), EscapeSqlValue(groupId));
                    this.SqlExecute(sql, trans);
                }

                    // Commits only after the delete and every insert have succeeded, so other
                    // readers never see a partly rewritten set of links.
                    trans.Commit();

                    isOk = true;
                }
                catch
                {
                    // After a failed statement or commit the transaction is rolled back and the
                    // exception is passed on to the caller, so false is returned only when no
                    // transaction was created.
                    trans.Rollback();

                    throw;
                }
            }

            return isOk;
        }


        #endregion
    }
}
