using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.IDAL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.DALSQLite
{
    /// <summary>
    /// 系统用户（操作员）
    /// </summary>
    public partial class User : BaseDALSQLite<UserInfo>, IUser
    {
        public User()
            : base("T_ACL_User", "ID")
        {
        }

        protected override UserInfo DataReaderToEntity(IDataReader dataReader)
        {
            UserInfo info = new UserInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.PID = reader.GetInt32("PID");
            info.HandNo = reader.GetString("HandNo");
            info.Name = reader.GetString("Name");
            info.Password = reader.GetString("Password");
            info.FullName = reader.GetString("FullName");
            info.Nickname = reader.GetString("Nickname");
            info.IsExpire = reader.GetBoolean("IsExpire");
            info.Title = reader.GetString("Title");
            info.IdentityCard = reader.GetString("IdentityCard");
            info.MobilePhone = reader.GetString("MobilePhone");
            info.OfficePhone = reader.GetString("OfficePhone");
            info.HomePhone = reader.GetString("HomePhone");
            info.Email = reader.GetString("Email");
            info.Address = reader.GetString("Address");
            info.WorkAddr = reader.GetString("WorkAddr");
            info.Gender = reader.GetString("Gender");
            info.Birthday = reader.GetDateTime("Birthday");
            info.QQ = reader.GetString("QQ");
            info.Signature = reader.GetString("Signature");
            info.AuditStatus = reader.GetString("AuditStatus");
            info.Note = reader.GetString("Note");
            info.CustomField = reader.GetString("CustomField");
            info.Dept_ID = reader.GetString("Dept_ID");
            info.Company_ID = reader.GetString("Company_ID");
            info.SortCode = reader.GetString("SortCode");
            info.Deleted = reader.GetInt32("Deleted");
            info.Creator = reader.GetString("Creator");
            info.Creator_ID = reader.GetString("Creator_ID");
            info.CreateTime = reader.GetDateTime("CreateTime");
            info.Editor = reader.GetString("Editor");
            info.Editor_ID = reader.GetString("Editor_ID");
            info.EditTime = reader.GetDateTime("EditTime");
            return info;
        }

        protected override Hashtable GetHashByEntity(UserInfo obj)
        {
            UserInfo info = obj as UserInfo;
            Hashtable hash = new Hashtable();
            hash.Add("PID", info.PID);
            hash.Add("HandNo", info.HandNo);
            hash.Add("Name", info.Name);
            hash.Add("Password", info.Password);
            hash.Add("FullName", info.FullName);
            hash.Add("Nickname", info.Nickname);
            hash.Add("IsExpire", info.IsExpire);
            hash.Add("Title", info.Title);
            hash.Add("IdentityCard", info.IdentityCard);
            hash.Add("MobilePhone", info.MobilePhone);
            hash.Add("OfficePhone", info.OfficePhone);
            hash.Add("HomePhone", info.HomePhone);
            hash.Add("Email", info.Email);
            hash.Add("Address", info.Address);
            hash.Add("WorkAddr", info.WorkAddr);
            hash.Add("Gender", info.Gender);
            hash.Add("Birthday", info.Birthday);
            hash.Add("QQ", info.QQ);
            hash.Add("Signature", info.Signature);
            hash.Add("AuditStatus", info.AuditStatus);
            hash.Add("Note", info.Note);
            hash.Add("CustomField", info.CustomField);
            hash.Add("Dept_ID", info.Dept_ID);
            hash.Add("Company_ID", info.Company_ID);
            hash.Add("SortCode", info.SortCode);
            hash.Add("Deleted", info.Deleted);
            hash.Add("Creator", info.Creator);
            hash.Add("Creator_ID", info.Creator_ID);
            hash.Add("CreateTime", info.CreateTime);
            hash.Add("Editor", info.Editor);
            hash.Add("Editor_ID", info.Editor_ID);
            hash.Add("EditTime", info.EditTime);
            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "编号");
            dict.Add("PID", "上级用户");
            dict.Add("HandNo", "用户编码");
            dict.Add("Name", "登录名");
            dict.Add("Password", "密码");
            dict.Add("FullName", "真实姓名");
            dict.Add("Nickname", "昵称");
            dict.Add("IsExpire", "是否过期");
            dict.Add("Title", "职务头衔");
            dict.Add("IdentityCard", "身份证号码");
            dict.Add("MobilePhone", "移动电话");
            dict.Add("OfficePhone", "办公电话");
            dict.Add("HomePhone", "家庭电话");
            dict.Add("Email", "邮件地址");
            dict.Add("Address", "住址");
            dict.Add("WorkAddr", "办公地址");
            dict.Add("Gender", "性别");
            dict.Add("Birthday", "出生日期");
            dict.Add("QQ", "QQ号码");
            dict.Add("Signature", "个性签名");
            dict.Add("AuditStatus", "审核状态");
            dict.Add("Note", "备注");
            dict.Add("CustomField", "自定义字段");
            dict.Add("Dept_ID", "默认部门");
            dict.Add("Company_ID", "所属公司");
            dict.Add("SortCode", "排序码");
            dict.Add("Deleted", "是否已删除");
            dict.Add("Creator", "创建人");
            dict.Add("Creator_ID", "创建人ID");
            dict.Add("CreateTime", "创建时间");
            dict.Add("Editor", "编辑人");
            dict.Add("Editor_ID", "编辑人ID");
            dict.Add("EditTime", "编辑时间");
            return dict;
        }

        /// <summary>部门下的用户</summary>
        public List<UserInfo> FindByDept(int deptId, DbTransaction trans = null)
        {
            string sql = string.Format("SELECT * FROM {0} WHERE Dept_ID = @deptId AND (Deleted IS NULL OR Deleted = 0) ORDER BY SortCode", tableName);
            return GetList(sql, Parameters("deptId", deptId.ToString()), trans);
        }

        /// <summary>公司下的用户</summary>
        public List<UserInfo> FindByCompany(string companyId, DbTransaction trans = null)
        {
            string sql = string.Format("SELECT * FROM {0} WHERE Company_ID = @companyId AND (Deleted IS NULL OR Deleted = 0) ORDER BY SortCode", tableName);
            return GetList(sql, Parameters("companyId", companyId), trans);
        }

        /// <summary>属于角色的用户</summary>
        public List<UserInfo> GetUsersByRole(int roleId, DbTransaction trans = null)
        {
            string sql = string.Format("SELECT u.* FROM {0} u INNER JOIN T_ACL_User_Role r ON r.User_ID = u.ID WHERE r.Role_ID = @roleId", tableName);
            return GetList(sql, Parameters("roleId", roleId), trans);
        }

        /// <summary>按登录名查找用户</summary>
        public UserInfo FindByName(string name, DbTransaction trans = null)
        {
            string sql = string.Format("SELECT * FROM {0} WHERE Name = @name AND (Deleted IS NULL OR Deleted = 0)", tableName);
            List<UserInfo> list = GetList(sql, Parameters("name", name), trans);
            return list.Count > 0 ? list[0] : null;
        }
    }
}
