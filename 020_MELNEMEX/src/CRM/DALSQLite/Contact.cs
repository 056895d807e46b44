/*
 * Maps rows of the contact table to ContactInfo objects and back for the SQLite data layer, and
 * adds queries specific to contacts. The class is built on BaseDALSQLite with the table name and
 * key column. It overrides the base hooks that turn a reader row into an entity, turn an entity
 * into a column/value table, and supply display captions for columns. FindByGroupName,
 * SetDeletedFlag and ModifyContactGroup build SQL text by string formatting. They hand it to the
 * base helpers GetList, GetListWithPager, SqlExecute and CreateTransaction. Each caller-supplied
 * string goes through EscapeSql before it is placed inside a quoted SQL literal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// The SQL built below names its table through the base member tableName rather than a literal,
    /// so the name given to the base constructor is the one every query here uses.
    /// </summary>
    public class Contact : BaseDALSQLite<ContactInfo>, IContact
    {
        /// <summary>
        /// Passes the contact table name and its primary key column to the base class; the base
        /// class is given no other configuration here.
        /// </summary>
        public Contact() : base("T_CRM_Contact", "ID")
        {
        }

        public static Contact Instance
        {
            // Each access constructs a new Contact, so no instance is shared or cached between
            // callers.
            get { return new Contact(); }
        }

        #region  方法

        #region 抽象方法实现

        /// <summary>
        /// 将DataReader的当前记录转为实体对象。
        /// </summary>
        protected override ContactInfo DataReaderToEntity(IDataReader dataReader)
        {
            ContactInfo entity;
            // Columns are read by the name constants in Table_Contact, so the order of the
            // assignments below does not depend on the column order in the SELECT.
            SmartDataReader drHelper = new SmartDataReader(dataReader);

            entity = new ContactInfo();
            entity.ID = drHelper.GetString(Table_Contact.ID);
            entity.Customer_ID = drHelper.GetString(Table_Contact.CUSTOMER_ID);
            entity.HandNo = drHelper.GetString(Table_Contact.HANDNO);
            entity.Name = drHelper.GetString(Table_Contact.NAME);
            entity.IDCarNo = drHelper.GetString(Table_Contact.IDCARNO);
            // Birthday, CreateTime and EditTime are the only columns read as DateTime; the rest
            // except Deleted are read as strings, including numeric-looking ones such as Seq,
            // Height and Weight.
            entity.Birthday = drHelper.GetDateTime(Table_Contact.BIRTHDAY);
            entity.Sex = drHelper.GetString(Table_Contact.SEX);
            entity.OfficePhone = drHelper.GetString(Table_Contact.OFFICEPHONE);
            entity.HomePhone = drHelper.GetString(Table_Contact.HOMEPHONE);
            entity.Fax = drHelper.GetString(Table_Contact.FAX);
            entity.Mobile = drHelper.GetString(Table_Contact.MOBILE);
            entity.Address = drHelper.GetString(Table_Contact.ADDRESS);
            entity.ZipCode = drHelper.GetString(Table_Contact.ZIPCODE);
            entity.Email = drHelper.GetString(Table_Contact.EMAIL);
            entity.Qq = drHelper.GetString(Table_Contact.QQ);
            entity.Note = drHelper.GetString(Table_Contact.NOTE);
            entity.Seq = drHelper.GetString(Table_Contact.SEQ);
            entity.AttachGUID = drHelper.GetString(Table_Contact.ATTACHGUID);
            entity.Province = drHelper.GetString(Table_Contact.PROVINCE);
            entity.City = drHelper.GetString(Table_Contact.CITY);
            entity.District = drHelper.GetString(Table_Contact.DISTRICT);
            entity.Hometown = drHelper.GetString(Table_Contact.HOMETOWN);
            entity.HomeAddress = drHelper.GetString(Table_Contact.HOMEADDRESS);
            entity.Nationality = drHelper.GetString(Table_Contact.NATIONALITY);
            entity.Eduction = drHelper.GetString(Table_Contact.EDUCTION);
            entity.GraduateSchool = drHelper.GetString(Table_Contact.GRADUATESCHOOL);
            entity.Political = drHelper.GetString(Table_Contact.POLITICAL);
            entity.JobType = drHelper.GetString(Table_Contact.JOBTYPE);
            entity.Titles = drHelper.GetString(Table_Contact.TITLES);
            entity.Rank = drHelper.GetString(Table_Contact.RANK);
            entity.Department = drHelper.GetString(Table_Contact.DEPARTMENT);
            entity.Hobby = drHelper.GetString(Table_Contact.HOBBY);
            entity.Animal = drHelper.GetString(Table_Contact.ANIMAL);
            entity.Constellation = drHelper.GetString(Table_Contact.CONSTELLATION);
            entity.MarriageStatus = drHelper.GetString(Table_Contact.MARRIAGESTATUS);
            entity.HealthCondition = drHelper.GetString(Table_Contact.HEALTHCONDITION);
            entity.Importance = drHelper.GetString(Table_Contact.IMPORTANCE);
            entity.Recognition = drHelper.GetString(Table_Contact.RECOGNITION);
            entity.RelationShip = drHelper.GetString(Table_Contact.RELATIONSHIP);
            entity.ResponseDemand = drHelper.GetString(Table_Contact.RESPONSEDEMAND);
            entity.CareFocus = drHelper.GetString(Table_Contact.CAREFOCUS);
            entity.InterestDemand = drHelper.GetString(Table_Contact.INTERESTDEMAND);
            entity.BodyType = drHelper.GetString(Table_Contact.BODYTYPE);
            entity.Smoking = drHelper.GetString(Table_Contact.SMOKING);
            entity.Drink = drHelper.GetString(Table_Contact.DRINK);
            entity.Height = drHelper.GetString(Table_Contact.HEIGHT);
            entity.Weight = drHelper.GetString(Table_Contact.WEIGHT);
            entity.Vision = drHelper.GetString(Table_Contact.VISION);
            entity.Introduce = drHelper.GetString(Table_Contact.INTRODUCE);
            entity.Creator = drHelper.GetString(Table_Contact.CREATOR);
            entity.CreateTime = drHelper.GetDateTime(Table_Contact.CREATETIME);
            entity.Editor = drHelper.GetString(Table_Contact.EDITOR);
            entity.EditTime = drHelper.GetDateTime(Table_Contact.EDITTIME);
            // Deleted is stored as an integer, and any value above zero reads as true. A stored 1
            // or 2 gives true, while 0 or a negative number gives false. This pairs with
            // GetHashByEntity, which writes 1 or 0.
            entity.Deleted = drHelper.GetInt32(Table_Contact.DELETED) > 0;
            entity.Dept_ID = drHelper.GetString(Table_Contact.DEPT_ID);
            entity.Company_ID = drHelper.GetString(Table_Contact.COMPANY_ID);

            return (entity);
        }

        /// <summary>
        /// 分析实体对象，返回该对象的属性/值集合（Hashtable类型）。
        /// </summary>
        protected override Hashtable GetHashByEntity(ContactInfo obj)
        {
            ContactInfo entity = obj;
            // Hashtable.Add throws ArgumentException on a repeated key, so each column constant
            // may be added only once; adding a new column means one new line here and one in
            // DataReaderToEntity.
            Hashtable hash = new Hashtable();

            // The key column ID is part of the table like every other field, so whatever ID the
            // entity carries is passed on with the rest of the values.
            hash.Add(Table_Contact.ID, entity.ID);
            hash.Add(Table_Contact.CUSTOMER_ID, entity.Customer_ID);
            hash.Add(Table_Contact.HANDNO, entity.HandNo);
            hash.Add(Table_Contact.NAME, entity.Name);
            hash.Add(Table_Contact.IDCARNO, entity.IDCarNo);
            hash.Add(Table_Contact.BIRTHDAY, entity.Birthday);
            hash.Add(Table_Contact.SEX, entity.Sex);
            hash.Add(Table_Contact.OFFICEPHONE, entity.OfficePhone);
            hash.Add(Table_Contact.HOMEPHONE, entity.HomePhone);
            hash.Add(Table_Contact.FAX, entity.Fax);
            hash.Add(Table_Contact.MOBILE, entity.Mobile);
            hash.Add(Table_Contact.ADDRESS, entity.Address);
            hash.Add(Table_Contact.ZIPCODE, entity.ZipCode);
            hash.Add(Table_Contact.EMAIL, entity.Email);
            hash.Add(Table_Contact.QQ, entity.Qq);
            hash.Add(Table_Contact.NOTE, entity.Note);
            hash.Add(Table_Contact.SEQ, entity.Seq);
            hash.Add(Table_Contact.ATTACHGUID, entity.AttachGUID);
            hash.Add(Table_Contact.PROVINCE, entity.Province);
            hash.Add(Table_Contact.CITY, entity.City);
            hash.Add(Table_Contact.DISTRICT, entity.District);
            hash.Add(Table_Contact.HOMETOWN, entity.Hometown);
            hash.Add(Table_Contact.HOMEADDRESS, entity.HomeAddress);
            hash.Add(Table_Contact.NATIONALITY, entity.Nationality);
            hash.Add(Table_Contact.EDUCTION, entity.Eduction);
            hash.Add(Table_Contact.GRADUATESCHOOL, entity.GraduateSchool);
            hash.Add(Table_Contact.POLITICAL, entity.Political);
            hash.Add(Table_Contact.JOBTYPE, entity.JobType);
            hash.Add(Table_Contact.TITLES, entity.Titles);
            hash.Add(Table_Contact.RANK, entity.Rank);
            hash.Add(Table_Contact.DEPARTMENT, entity.Department);
            hash.Add(Table_Contact.HOBBY, entity.Hobby);
            hash.Add(Table_Contact.ANIMAL, entity.Animal);
            hash.Add(Table_Contact.CONSTELLATION, entity.Constellation);
            hash.Add(Table_Contact.MARRIAGESTATUS, entity.MarriageStatus);
            hash.Add(Table_Contact.HEALTHCONDITION, entity.HealthCondition);
            hash.Add(Table_Contact.IMPORTANCE, entity.Importance);
            hash.Add(Table_Contact.RECOGNITION, entity.Recognition);
            hash.Add(Table_Contact.RELATIONSHIP, entity.RelationShip);
            hash.Add(Table_Contact.RESPONSEDEMAND, entity.ResponseDemand);
            hash.Add(Table_Contact.CAREFOCUS, entity.CareFocus);
            hash.Add(Table_Contact.INTERESTDEMAND, entity.InterestDemand);
            hash.Add(Table_Contact.BODYTYPE, entity.BodyType);
            hash.Add(Table_Contact.SMOKING, entity.Smoking);
            hash.Add(Table_Contact.DRINK, entity.Drink);
            hash.Add(Table_Contact.HEIGHT, entity.Height);
            hash.Add(Table_Contact.WEIGHT, entity.Weight);
            hash.Add(Table_Contact.VISION, entity.Vision);
            hash.Add(Table_Contact.INTRODUCE, entity.Introduce);
            hash.Add(Table_Contact.CREATOR, entity.Creator);
            hash.Add(Table_Contact.CREATETIME, entity.CreateTime);
            hash.Add(Table_Contact.EDITOR, entity.Editor);
            hash.Add(Table_Contact.EDITTIME, entity.EditTime);
            // Converts the bool to 1 or 0 so the column holds an integer that DataReaderToEntity
            // reads back with GetInt32(...) > 0, giving the same bool on a round trip.
            hash.Add(Table_Contact.DELETED, entity.Deleted ? 1 : 0);
            hash.Add(Table_Contact.DEPT_ID, entity.Dept_ID);
            hash.Add(Table_Contact.COMPANY_ID, entity.Company_ID);

            return (hash);
        }

        /// <summary>
        /// Builds a new dictionary on every call that maps column names to Chinese captions for
        /// display. Dictionary.Add throws on a repeated key, so each column may appear only once.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> d;

            d = new Dictionary<string, string>();

            // This first key comes from Table_Common.ID, while every other key comes from
            // Table_Contact.
            d.Add(Table_Common.ID, "表ID");
            d.Add(Table_Contact.CUSTOMER_ID, "公司ID");
            d.Add(Table_Contact.HANDNO, "联系人编号");
            d.Add(Table_Contact.NAME, "联系人姓名");
            d.Add(Table_Contact.IDCARNO, "身份证号");
            d.Add(Table_Contact.BIRTHDAY, "生日");
            d.Add(Table_Contact.SEX, "性别");
            d.Add(Table_Contact.OFFICEPHONE, "办公电话");
            d.Add(Table_Contact.HOMEPHONE, "家庭电话");
            d.Add(Table_Contact.FAX, "传真");
            d.Add(Table_Contact.MOBILE, "手机");
            d.Add(Table_Contact.ADDRESS, "联系地址");
            d.Add(Table_Contact.ZIPCODE, "邮政编码");
            d.Add(Table_Contact.EMAIL, "Email");
            d.Add(Table_Contact.QQ, "QQ号");
            d.Add(Table_Contact.NOTE, "备注");
            d.Add(Table_Contact.SEQ, "顺序");
            d.Add(Table_Contact.ATTACHGUID, "附件编号");
            d.Add(Table_Contact.PROVINCE, "省份");
            d.Add(Table_Contact.CITY, "城市");
            d.Add(Table_Contact.DISTRICT, "区域");
            d.Add(Table_Contact.HOMETOWN, "故乡");
            d.Add(Table_Contact.HOMEADDRESS, "家庭地址");
            d.Add(Table_Contact.NATIONALITY, "民族");
            d.Add(Table_Contact.EDUCTION, "学历");
            d.Add(Table_Contact.GRADUATESCHOOL, "毕业学校");
            d.Add(Table_Contact.POLITICAL, "政治面貌");
            d.Add(Table_Contact.JOBTYPE, "工作类型");
            d.Add(Table_Contact.TITLES, "职务");
            d.Add(Table_Contact.RANK, "职级");
            d.Add(Table_Contact.DEPARTMENT, "部门");
            d.Add(Table_Contact.HOBBY, "爱好");
            d.Add(Table_Contact.ANIMAL, "属相");
            d.Add(Table_Contact.CONSTELLATION, "星座");
            d.Add(Table_Contact.MARRIAGESTATUS, "婚恋状况");
            d.Add(Table_Contact.HEALTHCONDITION, "健康情况");
            d.Add(Table_Contact.IMPORTANCE, "此人重要性");
            d.Add(Table_Contact.RECOGNITION, "能认识谁");
            d.Add(Table_Contact.RELATIONSHIP, "与我关系");
            d.Add(Table_Contact.RESPONSEDEMAND, "TA的需求");
            d.Add(Table_Contact.CAREFOCUS, "TA关注的问题及重点");
            d.Add(Table_Contact.INTERESTDEMAND, "TA感兴趣的服务及 产品");
            d.Add(Table_Contact.BODYTYPE, "体格类型");
            d.Add(Table_Contact.SMOKING, "抽烟否");
            d.Add(Table_Contact.DRINK, "喝酒否");
            d.Add(Table_Contact.HEIGHT, "身高");
            d.Add(Table_Contact.WEIGHT, "体重");
            d.Add(Table_Contact.VISION, "视力");
            d.Add(Table_Contact.INTRODUCE, "自我介绍");
            d.Add(Table_Contact.CREATOR, "创建人");
            d.Add(Table_Contact.CREATETIME, "创建时间");
            d.Add(Table_Contact.EDITOR, "编辑人");
            d.Add(Table_Contact.EDITTIME, "编辑时间");
            d.Add(Table_Contact.DELETED, "删除标记");
            d.Add(Table_Contact.DEPT_ID, "部门主键");
            d.Add(Table_Contact.COMPANY_ID, "公司主键");

            return d;
        }
        #endregion

        #region IContact 成员


        /// <summary>
        /// 根据联系人分组找出联系人列表
        /// </summary>
        /// <param name="ownerUser">所属用户</param>
        /// <param name="groupName">联系人组名</param>
        /// <param name="pagerInfo">分页信息</param>
        /// <returns>联系人</returns>
        public List<ContactInfo> FindByGroupName(string ownerUser, string groupName,
             PagerInfo pagerInfo = null)
        {
            // ownerUser is compared with the Creator column (the user who keeps the contact), as in
            // the SQL Server data layer. A null owner becomes Creator = ''.
            string dispatchWhere = string.Format(" AND {0}.Creator = '{1}' ", tableName, EscapeSql(ownerUser));

            string strSql = "";
            // A null or empty group name selects every contact the owner created, with no group
            // table involved.
            if (string.IsNullOrEmpty(groupName))//所有用户
            {
                // "WHERE 1=1" lets dispatchWhere, which starts with AND, be appended without a
                // separate check for whether a WHERE clause already exists. DISTINCT and ORDER BY
                // SEQ apply only in this branch.
                strSql = string.Format(@"SELECT  DISTINCT {0}.* FROM {0}
WHERE 1=1 
{1}
ORDER BY {0}.SEQ ", tableName, dispatchWhere);
            }
            else
            {
                // In this branch the groupName argument is a group's name; contact_group_id holds the
                // group's ID. A contact belongs to a group only through a row in Contact_Group_Item.
                var searchWhere = string.Format("WHERE Contact_Group_Item.contact_group_id IN (SELECT ID FROM T_CRM_ContactGroup WHERE Name = '{0}')", EscapeSql(groupName));
                // The join returns one row per membership link. A contact linked to two groups
                // that share the given name comes back twice, because this branch has no DISTINCT.
                // searchWhere begins with WHERE and dispatchWhere with AND, so the two join into
                // one condition.
                strSql = string.Format(@"SELECT {0}.* FROM {0} 
                    INNER JOIN Contact_Group_Item 
                    ON Contact_Group_Item.contact_id = {0}.Id
                    {1} {2}", tableName, searchWhere, dispatchWhere);
            }

            // pagerInfo defaults to null, so callers that omit it receive the full unpaged list.
            if (pagerInfo != null)
            {
                // The same SQL text is handed to the paging helper, which receives the pager
                // settings along with it.
                return GetListWithPager(strSql, pagerInfo);
            }
            return GetList(strSql);
        }

        /// <summary>
        /// 设置逻辑删除标记
        /// </summary>
        /// <param name="id">唯一标识</param>
        /// <param name="deleted">标记</param>
        /// <param name="trans">事务</param>
        /// <returns>true 成功 false失败</returns>
        public bool SetDeletedFlag(string id, bool deleted = true, DbTransaction trans = null)
        {
            // Maps the bool to the same 1/0 encoding that GetHashByEntity writes, so
            // DataReaderToEntity reads the flag back correctly.
            int val;

            if (deleted)
            {
                val = 1;
            }
            else
            {
                val = 0;
            }

            // The id is escaped before it goes inside quotes. tableName comes from the constructor
            // and is inserted as is.
            string strSql = string.Format(@"UPDATE {0} SET Deleted = {1} WHERE Id = '{2}'", tableName, val, EscapeSql(id));

            // The result is true only when at least one row was updated. An id that matches no row
            // gives false rather than an exception. trans is passed straight through, so the
            // update joins the caller's transaction when one is given.
            return this.SqlExecute(strSql, trans) > 0;
        }

        /// <summary>
        /// 修改联系人的组
        /// </summary>
        /// <param name="contactId">联系人主键</param>
        /// <param name="groupIdList">分组列表</param>
        /// <returns>是否成功</returns>
        public bool ModifyContactGroup(string contactId, List<string> groupIdList)
        {
            // If CreateTransaction returns null, nothing is deleted or inserted and the method
            // returns false.
            var result = false;
            var trans = CreateTransaction();
            if (trans != null)
            {
                try
                {
                // All existing links for the contact are deleted before the new ones are inserted,
                // so groupIdList replaces the contact's groups rather than adding to them. An
                // empty list leaves the contact in no group and still returns true once committed.
                string sql = string.Format("delete from Contact_Group_Item where Contact_ID = '{0}'", EscapeSql(contactId));
                SqlExecute(sql, trans);

                // One row is inserted per list entry, duplicates included. A null list throws
                // inside the try, which rolls back the delete above.
                foreach (var group in groupIdList)
                {
                    sql = string.Format(@"INSERT INTO Contact_Group_Item
                        (contact_id,contact_group_id)
                        VALUES
                        ('{0}','{1}')", EscapeSql(contactId), EscapeSql(group));
                    // Every insert runs on the same transaction as the delete, so a failure
                    // partway leaves the old links intact after rollback.
                    SqlExecute(sql, trans);
                }

                // If a statement or the commit fails, the transaction is rolled back and the
                // exception is rethrown, so a true result means the commit succeeded.
                    trans.Commit();
                    result = true;
                }
                catch
                {
                    // Rollback undoes the delete and any inserts already run; the original
                    // exception then propagates to the caller.
                    trans.Rollback();
                    throw;
                }
            }
            // The result is true only after a successful commit, and false only when no
            // transaction could be created.
            return result;
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal. For
            // example, O'Neil becomes O''Neil, which the database reads back as O'Neil. A null
            // input stays null, and string.Format renders null as an empty string, so the quoted
            // literal becomes ''.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion
    }
}
