/*
 * Maps contacts between the T_CRM_Contact table and ContactInfo objects, and reads, soft-deletes
 * and regroups them. It builds on BaseDALSQL, giving it the table name and the Contact_ID key
 * column. DataReaderToEntity turns a result row into an entity, and GetHashByEntity turns an
 * entity back into column/value pairs. These two methods and GetColumnNameAlias use the same
 * column names, so a column added to the table must be added to all three. FindByGroupName,
 * SetDeletedFlag and ModifyContactGroup build SQL text, passing each string value through
 * EscapeSqlValue first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;

namespace MELNEMEX.CRM.DALSQL
{
    using MELNEMEX.CRM.Entity;
    using MELNEMEX.Pager.Entity;
    using MELNEMEX.CRM.IDAL;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.Commons;

    #region Contact数据访问接口的实现
    ///<summary>
    ///联系人(Contact)数据访问对象基类(与数据库表Contact对应)
    ///</summary>
    public class Contact : BaseDALSQL<ContactInfo>, IContact
    {
        #region  构造函数与单实例访问 及 基本函数重载

        ///<summary>
        /// 构造函数
        ///</summary>
        public Contact() : base("T_CRM_Contact", "Contact_ID")
        {
        }


        ///<summary>
        ///返回当前数据访问对象的新实例
        ///</summary>
        public static Contact Instance
        {
            // Each read of Instance builds a fresh Contact, so callers never share one object or
            // its state.
            get
            {
                return new Contact();
            }
        }

        ///<summary>
        ///将数据库表Contact中的一条记录数据对象
        ///填充到实体中
        ///</summary>
        ///<param name="dataReader"></param>
        protected override ContactInfo DataReaderToEntity(IDataReader dataReader)
        {
            //绑定到数据实体类ContactInfo
            ContactInfo entity = new ContactInfo();
            // Every column is read through the SmartDataReader wrapper by name, not by position,
            // so the order of columns in the SELECT does not matter.
            var reader = new SmartDataReader(dataReader);
            //联系人编号
            entity.ID = reader.GetString("Contact_ID");
            //客户编号
            entity.Customer_ID = reader.GetString("Customer_ID");
            //联系人
            entity.Name = reader.GetString("Name");
            //身份证号
            entity.IDCarNo = reader.GetString("IDCarNo");
            //生日
            entity.Birthday = reader.GetDateTime("Birthday");
            //性别
            entity.Sex = reader.GetString("Sex");
            //办公电话
            entity.OfficePhone = reader.GetString("OfficePhone");
            //住宅电话
            entity.HomePhone = reader.GetString("HomePhone");
            //传真电话
            entity.Fax = reader.GetString("Fax");
            //手机
            entity.Mobile = reader.GetString("Mobile");
            //地址
            entity.Address = reader.GetString("Address");
            //邮编
            entity.ZipCode = reader.GetString("ZipCode");
            //email
            entity.Email = reader.GetString("Email");
            //QQ
            entity.Qq = reader.GetString("Qq");
            //备注
            entity.Note = reader.GetString("Note");
            //顺序号
            entity.Seq = reader.GetString("Seq");
            //附件指针
            entity.AttachGUID = reader.GetString("AttachGUID");

            // These columns have no inline labels here, but GetColumnNameAlias gives each one a
            // display name under the same key.
            entity.HandNo = reader.GetString("HandNo");
            entity.Province = reader.GetString("Province");
            entity.City = reader.GetString("City");
            entity.District = reader.GetString("District");
            entity.Hometown = reader.GetString("Hometown");
            entity.HomeAddress = reader.GetString("HomeAddress");
            entity.Nationality = reader.GetString("Nationality");
            entity.Eduction = reader.GetString("Eduction");
            entity.GraduateSchool = reader.GetString("GraduateSchool");
            entity.Political = reader.GetString("Political");
            entity.JobType = reader.GetString("JobType");
            entity.Titles = reader.GetString("Titles");
            entity.Rank = reader.GetString("Rank");
            entity.Department = reader.GetString("Department");
            entity.Hobby = reader.GetString("Hobby");
            entity.Animal = reader.GetString("Animal");
            entity.Constellation = reader.GetString("Constellation");
            entity.MarriageStatus = reader.GetString("MarriageStatus");
            entity.HealthCondition = reader.GetString("HealthCondition");
            entity.Importance = reader.GetString("Importance");
            entity.Recognition = reader.GetString("Recognition");
            entity.RelationShip = reader.GetString("RelationShip");
            entity.ResponseDemand = reader.GetString("ResponseDemand");
            entity.CareFocus = reader.GetString("CareFocus");
            entity.InterestDemand = reader.GetString("InterestDemand");
            entity.BodyType = reader.GetString("BodyType");
            entity.Smoking = reader.GetString("Smoking");
            entity.Drink = reader.GetString("Drink");
            entity.Height = reader.GetString("Height");
            entity.Weight = reader.GetString("Weight");
            entity.Vision = reader.GetString("Vision");
            entity.Introduce = reader.GetString("Introduce");
            entity.Creator = reader.GetString("Creator");
            entity.CreateTime = reader.GetDateTime("CreateTime");
            entity.Editor = reader.GetString("Editor");
            entity.EditTime = reader.GetDateTime("EditTime");
            // The Deleted column is stored as an integer: 1 gives true, while 0 or any negative
            // value gives false.
            entity.Deleted = (reader.GetInt32("Deleted") > 0);
            entity.Dept_ID = reader.GetString("Dept_ID");
            entity.Company_ID = reader.GetString("Company_ID");

            // The entity comes back fully filled from this one row; no other query is made here.
            return entity;
        }

        /// <summary>
        /// Builds the column-to-value map for writing an entity, with keys matching the column
        /// names read in DataReaderToEntity, so a read-then-write round trip keeps every field.
        /// </summary>
        protected override System.Collections.Hashtable GetHashByEntity(ContactInfo obj)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // The key column is included in the map as well, under the same name given to the base
            // constructor.
            ht.Add("Contact_ID", obj.ID);
            ht.Add("Customer_ID", obj.Customer_ID);
            ht.Add("Name", obj.Name);
            ht.Add("IDCarNo", obj.IDCarNo);
            ht.Add("Birthday", obj.Birthday);
            ht.Add("Sex", obj.Sex);
            ht.Add("OfficePhone", obj.OfficePhone);
            ht.Add("HomePhone", obj.HomePhone);
            ht.Add("Fax", obj.Fax);
            ht.Add("Mobile", obj.Mobile);
            ht.Add("Address", obj.Address);
            ht.Add("ZipCode", obj.ZipCode);
            ht.Add("Email", obj.Email);
            ht.Add("Qq", obj.Qq);
            ht.Add("Note", obj.Note);
            ht.Add("Seq", obj.Seq);
            ht.Add("AttachGUID", obj.AttachGUID);

            ht.Add("HandNo", obj.HandNo);
            ht.Add("Province", obj.Province);
            ht.Add("City", obj.City);
            ht.Add("District", obj.District);
            ht.Add("Hometown", obj.Hometown);
            ht.Add("HomeAddress", obj.HomeAddress);
            ht.Add("Nationality", obj.Nationality);
            ht.Add("Eduction", obj.Eduction);
            ht.Add("GraduateSchool", obj.GraduateSchool);
            ht.Add("Political", obj.Political);
            ht.Add("JobType", obj.JobType);
            ht.Add("Titles", obj.Titles);
            ht.Add("Rank", obj.Rank);
            ht.Add("Department", obj.Department);
            ht.Add("Hobby", obj.Hobby);
            ht.Add("Animal", obj.Animal);
            ht.Add("Constellation", obj.Constellation);
            ht.Add("MarriageStatus", obj.MarriageStatus);
            ht.Add("HealthCondition", obj.HealthCondition);
            ht.Add("Importance", obj.Importance);
            ht.Add("Recognition", obj.Recognition);
            ht.Add("RelationShip", obj.RelationShip);
            ht.Add("ResponseDemand", obj.ResponseDemand);
            ht.Add("CareFocus", obj.CareFocus);
            ht.Add("InterestDemand", obj.InterestDemand);
            ht.Add("BodyType", obj.BodyType);
            ht.Add("Smoking", obj.Smoking);
            ht.Add("Drink", obj.Drink);
            ht.Add("Height", obj.Height);
            ht.Add("Weight", obj.Weight);
            ht.Add("Vision", obj.Vision);
            ht.Add("Introduce", obj.Introduce);
            ht.Add("Creator", obj.Creator);
            ht.Add("CreateTime", obj.CreateTime);
            ht.Add("Editor", obj.Editor);
            ht.Add("EditTime", obj.EditTime);
            // The bool is turned back into 1 or 0, the reverse of the "> 0" test in
            // DataReaderToEntity; for example, true is written as 1 and read back as true.
            ht.Add("Deleted", obj.Deleted ? 1 : 0);
            ht.Add("Dept_ID", obj.Dept_ID);
            ht.Add("Company_ID", obj.Company_ID);
            return ht;
        }

        /// <summary>
        /// 获取数据字段名称与数据库字段名中文名称对应字典
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            #region 数据库列名称别名(中文名称)字典维护
            // Dictionary.Add throws on a repeated key, so each column name must appear only once
            // in this list.
            Dictionary<string, string> columnNameAlias = new Dictionary<string, string>();
            columnNameAlias.Add("Contact_ID", "联系人编号");
            columnNameAlias.Add("Customer_ID", "客户编号");
            columnNameAlias.Add("Name", "联系人");
            columnNameAlias.Add("IDCarNo", "身份证号");
            columnNameAlias.Add("Birthday", "生日");
            columnNameAlias.Add("Sex", "性别");
            columnNameAlias.Add("OfficePhone", "办公电话");
            columnNameAlias.Add("HomePhone", "住宅电话");
            columnNameAlias.Add("Fax", "传真电话");
            columnNameAlias.Add("Mobile", "手机");
            columnNameAlias.Add("Address", "地址");
            columnNameAlias.Add("ZipCode", "邮编");
            columnNameAlias.Add("Email", "email");
            columnNameAlias.Add("Qq", "QQ");
            columnNameAlias.Add("Note", "备注");
            columnNameAlias.Add("Seq", "顺序号");
            columnNameAlias.Add("AttachGUID", "附件指针");

            columnNameAlias.Add("HandNo", "手机号");
            columnNameAlias.Add("Province", "所在省");
            columnNameAlias.Add("City", "所在市");
            columnNameAlias.Add("District", "所在地区");
            columnNameAlias.Add("Hometown", "家乡");
            columnNameAlias.Add("HomeAddress", "家庭住址");
            columnNameAlias.Add("Nationality", "民族");
            columnNameAlias.Add("Eduction", "学历");
            columnNameAlias.Add("GraduateSchool", "毕业院校");
            columnNameAlias.Add("Political", "政治面貌");
            columnNameAlias.Add("JobType", "工作类别");
            columnNameAlias.Add("Titles", "职务");
            columnNameAlias.Add("Rank", "职称");
            columnNameAlias.Add("Department", "部门");
            columnNameAlias.Add("Hobby", "爱好");
            columnNameAlias.Add("Animal", "生肖");
            columnNameAlias.Add("Constellation", "星座");
            columnNameAlias.Add("MarriageStatus", "婚姻状况");
            columnNameAlias.Add("HealthCondition", "健康状况");
            columnNameAlias.Add("Importance", "重要程度");
            columnNameAlias.Add("Recognition", "我们对他的认可度");
            columnNameAlias.Add("RelationShip", "明确与我们的关系");
            columnNameAlias.Add("ResponseDemand", "回应的要求");
            columnNameAlias.Add("CareFocus", "我们所关注的焦点");
            columnNameAlias.Add("InterestDemand", "他感兴趣的;感觉自己满足的;及对方感觉自己需要的");
            columnNameAlias.Add("BodyType", "体型");
            columnNameAlias.Add("Smoking", "烟酒嗜好");
            columnNameAlias.Add("Drink", "饮酒嗜好");

            columnNameAlias.Add("Height", "身高");
            columnNameAlias.Add("Weight", "体重");
            columnNameAlias.Add("Vision", "视力");
            columnNameAlias.Add("Introduce", "介绍人");
            columnNameAlias.Add("Creator", "创建人");
            columnNameAlias.Add("CreateTime", "创建日期");
            columnNameAlias.Add("Editor", "修改人");
            columnNameAlias.Add("EditTime", "修改日期");
            columnNameAlias.Add("Deleted", "删除标记");
            columnNameAlias.Add("Dept_ID", "所属部门");
            columnNameAlias.Add("Company_ID", "所属单位");
            #endregion

            // A new dictionary is built on every call, so a caller may change the result without
            // affecting later calls.
            return columnNameAlias;
        }


        #endregion

        /// <summary>
        /// 查询指定"自定义分组"编号的联系人记录集合
        /// 如果groupName为空或null,将查询用户相关的所有记录
        /// 否则只查询用户以及指定组相关的记录
        /// </summary>
        public List<ContactInfo> FindByGroupName(String ownerUser, string groupName, PagerInfo pagerInfo = null)
        {
            // The owner filter is always applied. A quote in the name is doubled, so O'Brien
            // becomes O''Brien. A null owner formats as an empty value, giving Creator=''.
            string userFilter = string.Format("Creator='{0}'", EscapeSqlValue(ownerUser));
            string sql = "";
            // An empty or null group name skips the join and returns every contact created by the
            // owner.
            if (string.IsNullOrEmpty(groupName))
            {
                sql = String.Format("SELECT DISTINCT {0}.* FROM {0} WHERE {1}", tableName, userFilter);
            }
            else
            {
                // The group filter matches the group_id column of the Contact_InGroup link table
                // exactly; no partial match is done.
                string groupFilter = string.Format("(group_id='{0}')", EscapeSqlValue(groupName));
                // The inner join keeps only contacts that have a link row for the group, and
                // DISTINCT collapses any repeated rows the join yields.
                sql = String.Format(@"SELECT DISTINCT {0}.* FROM {0} INNER JOIN
                                     Contact_InGroup ON {0}.Contact_ID = Contact_InGroup.Contact_ID WHERE {1} AND ({2}) "
                                     , tableName, groupFilter, userFilter);
            }
            // With pager info the base paging query is used; without it the whole result comes
            // back in one list.
            if (pagerInfo != null)
                return GetListWithPager(sql, pagerInfo);
            else
                return GetList(sql);
        }

        /// <summary>
        ///  设置删除标记
        /// </summary>
        public bool SetDeletedFlag(string id, bool deleted = true, DbTransaction trans = null)
        {
            // This is a soft delete: the row stays and only its flag changes, and passing false
            // clears the flag again.
            int delFlag = deleted ? 1 : 0;
            // Rows are matched on Contact_ID, the same key the row mapping above reads.
            string sql = string.Format("update {0} set deleted={1} where Contact_ID='{2}'", tableName, delFlag, EscapeSqlValue(id));
            // Returns true when at least one row was updated; an id that matches no row gives
            // false.
            return SqlExecute(sql, trans) > 0;
        }

        /// <summary>
        /// 修改联系人所属的分组
        /// </summary>
        public bool ModifyContactGroup(string contactId, List<string> groupIdList)
        {
            bool bSuccess = false;
            // Replaces the contact's whole group membership as one unit, so the delete and all the
            // inserts commit together or not at all.
            DbTransaction trans = CreateTransaction();
            // If no transaction could be created, nothing is changed and the method returns false.
            if (trans != null)
            {
                try
                {
                // Every existing link for the contact is removed first, so the list passed in
                // becomes the full new membership rather than an addition to it.
                string sql = string.Format("delete FROM dbo.[Contact_InGroup] WHERE ([dbo].[Contact_InGroup].[Contact_ID] = '{0}')", EscapeSqlValue(contactId));
                SqlExecute(sql, trans);
                // An empty list leaves the contact in no group and still commits. A repeated id is
                // inserted once for each time it appears. A null list throws inside the try and is
                // rolled back.
                foreach (string groupId in groupIdList)
                {
                    sql = string.Format("insert into dbo.[Contact_InGroup](dbo.[Contact_InGroup].[Contact_ID], dbo.[Contact_InGroup].[Group_ID]) values('{0}','{1}')",
                        EscapeSqlValue(contactId), EscapeSqlValue(groupId));
                    SqlExecute(sql, trans);
                }
                    // Commit comes only after every insert has run, so bSuccess is true only when
                    // the full delete-and-insert set is stored.
                    trans.Commit();
                    bSuccess = true;
                }
                catch
                {
                    // Rollback runs when a statement or Commit throws, and the exception is rethrown
                    // so the caller still sees the failure instead of a false result.
                    trans.Rollback();
                    throw;
                }
            }
            // False here means only that no transaction was available, because every other failure
            // is rethrown above.
            return bSuccess;
        }

        /// <summary>
        /// 转义SQL字符串值中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal; for
            // example, a'b becomes a''b. A null value is passed through as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
    #endregion
}
