/*
 * Reads and writes address-book records in the CRM_Address table on top of a generic base
 * data-access class. Rows come in through DataReaderToEntity, and entities go back out as a
 * column-keyed Hashtable through GetHashByEntity. The address type travels as its enum name, so
 * the two mappings round-trip through ConvertAddressType. The extra queries build SQL text by
 * hand, passing each caller-supplied value through EscapeSql first. They then hand the text to the
 * base list, paging, scalar or execute helpers. ModifyAddressGroup runs its updates inside one
 * transaction from the base class.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using MELNEMEX.Pager.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;

using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    /// 通讯录-接口实现类
    /// 文件创建：代码生成器
    /// 创建时间：2014/4/8 16:46:36
    /// </summary>
    public class Address : BaseDALSQL<AddressInfo>, IAddress
    {
        /// <summary>
        /// Passes the table name and the primary-key column to the base class; the generic CRUD
        /// calls depend on this pair.
        /// </summary>
        public Address() : base("CRM_Address", "ID")
        {
        }


        /// <summary>
        /// 实例化对象
        /// </summary>
        public static Address Instance
        {
            get
            {
                // Each access builds a new instance, so callers share no state through this
                // property.
                return new Address();
            }
        }


        #region 重载抽象方法


        /// <summary>
        /// 将DataReader映射成实体
        /// </summary>
        /// <param name="dataReader">数据读取器</param>
        /// <returns></returns>
        protected override AddressInfo DataReaderToEntity(IDataReader dataReader)
        {
            AddressInfo entity = new AddressInfo();
            
			// Every column is read by its field-name constant through the wrapper, so these
			// constants must match the columns returned by the base queries.
			SmartDataReader smt = new SmartDataReader(dataReader);
                entity.ID = smt.GetString(AddressInfo.FieldID);
				// The column holds the enum name as text, the form GetHashByEntity writes;
				// unreadable values fall back to the default in ConvertAddressType.
				entity.AddressType= ConvertAddressType(smt.GetString(AddressInfo.FieldAddressType));
				entity.Name= smt.GetString(AddressInfo.FieldName);
				entity.Sex= smt.GetString(AddressInfo.FieldSex);
				entity.Birthdate= smt.GetDateTime(AddressInfo.FieldBirthdate);
				entity.Mobile= smt.GetString(AddressInfo.FieldMobile);
				entity.Email= smt.GetString(AddressInfo.FieldEmail);
				entity.QQ= smt.GetString(AddressInfo.FieldQQ);
				entity.HomeTelephone= smt.GetString(AddressInfo.FieldHomeTelephone);
				entity.OfficeTelephone= smt.GetString(AddressInfo.FieldOfficeTelephone);
				entity.HomeAddress= smt.GetString(AddressInfo.FieldHomeAddress);
				entity.OfficeAddress= smt.GetString(AddressInfo.FieldOfficeAddress);
				entity.Fax= smt.GetString(AddressInfo.FieldFax);
				entity.Company= smt.GetString(AddressInfo.FieldCompany);
				entity.Dept= smt.GetString(AddressInfo.FieldDept);
				entity.Position= smt.GetString(AddressInfo.FieldPosition);
				entity.Other= smt.GetString(AddressInfo.FieldOther);
				entity.Note= smt.GetString(AddressInfo.FieldNote);
				entity.Creator= smt.GetString(AddressInfo.FieldCreator);
				entity.CreateTime= smt.GetDateTime(AddressInfo.FieldCreateTime);
				entity.Editor= smt.GetString(AddressInfo.FieldEditor);
				entity.EditTime= smt.GetDateTime(AddressInfo.FieldEditTime);
				entity.Dept_ID= smt.GetString(AddressInfo.FieldDept_ID);
				entity.Company_ID= smt.GetString(AddressInfo.FieldCompany_ID);
				

            return entity;
        }

        /// <summary>
        /// 将实体类AddressInfo中的属性值映射成Hashtable
        /// </summary>
        /// <param name="obj">AddressInfo实体类</param>
        /// <returns>Hashtable(key, 属性值)</returns>
        protected override System.Collections.Hashtable GetHashByEntity(AddressInfo obj)
        {
            // Hashtable.Add throws on a duplicate key, so every field constant used here must be
            // distinct.
            System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
            hashtable.Add(AddressInfo.FieldID, obj.ID);
            // Stored as the enum name (for example "个人") rather than its number, which is what
            // ConvertAddressType parses on the way back.
            hashtable.Add(AddressInfo.FieldAddressType, obj.AddressType.ToString());
            hashtable.Add(AddressInfo.FieldName, obj.Name);
            hashtable.Add(AddressInfo.FieldSex, obj.Sex);
            hashtable.Add(AddressInfo.FieldBirthdate, obj.Birthdate);
            hashtable.Add(AddressInfo.FieldMobile, obj.Mobile);
            hashtable.Add(AddressInfo.FieldEmail, obj.Email);
            hashtable.Add(AddressInfo.FieldQQ, obj.QQ);
            hashtable.Add(AddressInfo.FieldHomeTelephone, obj.HomeTelephone);
            hashtable.Add(AddressInfo.FieldOfficeTelephone, obj.OfficeTelephone);
            hashtable.Add(AddressInfo.FieldHomeAddress, obj.HomeAddress);
            hashtable.Add(AddressInfo.FieldOfficeAddress, obj.OfficeAddress);
            hashtable.Add(AddressInfo.FieldFax, obj.Fax);
            hashtable.Add(AddressInfo.FieldCompany, obj.Company);
            hashtable.Add(AddressInfo.FieldDept, obj.Dept);
            hashtable.Add(AddressInfo.FieldPosition, obj.Position);
            hashtable.Add(AddressInfo.FieldOther, obj.Other);
            hashtable.Add(AddressInfo.FieldNote, obj.Note);
            hashtable.Add(AddressInfo.FieldCreator, obj.Creator);
            hashtable.Add(AddressInfo.FieldCreateTime, obj.CreateTime);
            hashtable.Add(AddressInfo.FieldEditor, obj.Editor);
            hashtable.Add(AddressInfo.FieldEditTime, obj.EditTime);
            hashtable.Add(AddressInfo.FieldDept_ID, obj.Dept_ID);
            hashtable.Add(AddressInfo.FieldCompany_ID, obj.Company_ID);
			

            return hashtable;
        }
        #endregion


        /// <summary>
        /// 将字符串转换成枚举类型
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private AddressType ConvertAddressType(string e)
        {
            // Default returned whenever parsing fails, including for null, empty or unknown text.
            AddressType eType = AddressType.个人;
            try
            {
               // Enum.Parse also accepts a numeric string such as "1" and casts it even if no
               // member has that value; only a thrown exception triggers the default.
               eType= (AddressType)Enum.Parse(typeof(AddressType), e);
            }
            catch { }
            return eType;
        }

        /// <summary>
        /// 列别名与显示名称的对应表; 重载后连接查询才有效！
        /// </summary>
        /// <returns>字典表</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Keys take the form "TableName#Field", matching the table-qualified column names used
            // for joined queries; values are the display captions.
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldID, "ID");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldAddressType, "通讯录类型");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldName, "姓名");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldSex, "性别");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldBirthdate, "生日");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldMobile, "手机");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldEmail, "电子邮箱");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldQQ, "QQ");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldHomeTelephone, "家庭电话");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldOfficeTelephone, "办公室电话");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldHomeAddress, "家庭地址");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldOfficeAddress, "办公地址");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldFax, "传真");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldCompany, "公司");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldDept, "部门");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldPosition, "职位");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldOther, "其它");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldNote, "备注");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldCreator, "创建人");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldCreateTime, "创建时间");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldEditor, "编辑人");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldEditTime, "编辑时间");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldDept_ID, "部门ID");
            dict.Add(AddressInfo.TableName + "#" + AddressInfo.FieldCompany_ID, "公司ID");
            return dict;
        }

        #region 扩展方法


        public List<AddressInfo> FindByGroupName(string ownerUser, string groupName, PagerInfo pagerInfo = null)
        {
            // Restricts results to rows created by ownerUser; the value is quoted as a SQL literal
            // after its single quotes are doubled.
            string whereSql = string.Format(@"creator='{0}'", EscapeSql(ownerUser));
            string sql = "";
            // A null or empty groupName skips group filtering and returns every address owned by
            // the user.
            if (string.IsNullOrEmpty(groupName) == false)
            {
                // Selects the addresses linked through CRM_AddressGroup to a group whose name
                // matches exactly; {0} becomes the escaped group name.
                string groupSql = @"
(
Address_Guid IN (
 SELECT DISTINCT Address_Guid 
 FROM   CRM_AddressGroup INNER JOIN CRM_Group ON CRM_AddressGroup.Group_Guid = CRM_Group.guid 
 WHERE (CRM_Group.name='{0}')
))
";
                groupSql = string.Format(groupSql, EscapeSql(groupName));
                // The outer IN over CRM_AddressGroup wraps the group subquery, so an address
                // qualifies once for any matching link row. The table name doubles as the alias,
                // and NOLOCK reads without waiting on locks.
                sql = string.Format(@"SELECT {0}.*
                        FROM dbo.CRM_Address AS {0} WITH(NOLOCK)
                        WHERE {0}.address_Guid IN (SELECT DISTINCT Address_Guid FROM dbo.CRM_AddressGroup WITH(NOLOCK) WHERE {1}) AND {2}
                        ", tableName, groupSql, whereSql);
            }
            else
            {
                sql = string.Format(@"SELECT {0}.*
                        FROM dbo.CRM_Address AS {0} WITH(NOLOCK)
                        WHERE {1}
                        ", tableName, whereSql);
            }
            // With a pager the base helper returns one page; without one the whole result comes
            // back.
            if (pagerInfo != null)
                return GetListWithPager(sql, pagerInfo, null, null);
            else return GetList(sql, null, null);
        }

        public List<AddressInfo> FindByGroupNamePublic(string groupName, PagerInfo pagerInfo = null)
        {
            // Selects only addresses with a non-empty email, and rows with a NULL email are
            // excluded too because NULL<>'' is not true in SQL. There is no creator filter here,
            // unlike FindByGroupName.
            string whereSql = string.Format(@"email<>'' ");
            string sql = "";
            // Same group handling as FindByGroupName: an empty groupName means no group
            // restriction.
            if (string.IsNullOrEmpty(groupName) == false)
            {
                string groupSql = @"
(
Address_Guid IN (
 SELECT DISTINCT Address_Guid 
 FROM   CRM_AddressGroup INNER JOIN CRM_Group ON CRM_AddressGroup.Group_Guid = CRM_Group.guid 
 WHERE (CRM_Group.name='{0}')
))
";
                groupSql = string.Format(groupSql, EscapeSql(groupName));
                // Combines the group subquery with the email condition; apart from that the query
                // shape matches FindByGroupName.
                sql = string.Format(@"SELECT {0}.*
                        FROM dbo.CRM_Address AS {0} WITH(NOLOCK)
                        WHERE {0}.address_Guid IN (SELECT DISTINCT Address_Guid FROM dbo.CRM_AddressGroup WITH(NOLOCK) WHERE {1}) AND {2}
                        ", tableName, groupSql, whereSql);
            }
            else
            {
                sql = string.Format(@"SELECT {0}.*
                        FROM dbo.CRM_Address AS {0} WITH(NOLOCK)
                        WHERE {1}
                        ", tableName, whereSql);
            }
            // Paged when a pager is given, otherwise the full list.
            if (pagerInfo != null)
                return GetListWithPager(sql, pagerInfo, null, null);
            else return GetList(sql, null, null);
        }


        /// <summary>
        /// 根据联系人编号获取联系人名称
        /// </summary>
        /// <param name="id"></param>
        public string GetAddressName(string id, System.Data.Common.DbTransaction trans = null)
        {
            string result = "";
            // A null or empty id skips the query and returns the empty string.
            bool isNull = string.IsNullOrEmpty(id);
            if (!isNull)
            {
                string strSql = string.Format(@"SELECT Name FROM {0} WHERE {0}.[ID]='{1}'", tableName, EscapeSql(id));
                // The first value of the query result is cast to string; the trans argument lets
                // the lookup join an outer transaction.
                result = (string)SqlValueList(strSql, trans);
            }

            return result;
        }/// <summary>
        /// 更改个人分组
        /// </summary>
        /// <returns></returns>
        public bool ModifyAddressGroup(string contactId, List<string> groupIdList)
        {
            // Stays false when no transaction could be created, in which case nothing is updated.
            bool flag = false;
            DbTransaction tran = CreateTransaction();
            if (tran != null)
            {
                try
                {
                //删除

                string sql = string.Format("update CRM_Address set GroupId=''  where Guid='{0}'", EscapeSql(contactId));
                SqlExecute(sql, tran);
                foreach (string g in groupIdList)
                {
                    //添加
                    sql = string.Format("update CRM_Address set GroupId =GroupId + '{1},' where Guid='{0}'", EscapeSql(contactId), EscapeSql(g));
                    SqlExecute(sql, tran);
                }
                    // Commits only after every update succeeds, so a failure part-way never leaves
                    // a half-rebuilt list.
                    tran.Commit();
                    flag = true;
                }
                catch
                {
                    // Rolls back all updates made so far, then rethrows so the caller sees the
                    // original exception.
                    tran.Rollback();
                    throw;
                }
            }
            return flag;
        }

        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil inside a quoted SQL literal;
            // null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

    }

}
