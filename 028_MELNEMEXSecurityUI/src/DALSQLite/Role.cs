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
    /// 角色
    /// </summary>
    public partial class Role : BaseDALSQLite<RoleInfo>, IRole
    {
        public Role()
            : base("T_ACL_Role", "ID")
        {
        }

        protected override RoleInfo DataReaderToEntity(IDataReader dataReader)
        {
            RoleInfo info = new RoleInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.PID = reader.GetInt32("PID");
            info.HandNo = reader.GetString("HandNo");
            info.Name = reader.GetString("Name");
            info.Note = reader.GetString("Note");
            info.SortCode = reader.GetString("SortCode");
            info.Category = reader.GetString("Category");
            info.Company_ID = reader.GetString("Company_ID");
            info.CompanyName = reader.GetString("CompanyName");
            info.Enabled = reader.GetInt32("Enabled");
            info.Deleted = reader.GetInt32("Deleted");
            info.Creator = reader.GetString("Creator");
            info.Creator_ID = reader.GetString("Creator_ID");
            info.CreateTime = reader.GetDateTime("CreateTime");
            info.Editor = reader.GetString("Editor");
            info.Editor_ID = reader.GetString("Editor_ID");
            info.EditTime = reader.GetDateTime("EditTime");
            return info;
        }

        protected override Hashtable GetHashByEntity(RoleInfo obj)
        {
            RoleInfo info = obj as RoleInfo;
            Hashtable hash = new Hashtable();
            hash.Add("PID", info.PID);
            hash.Add("HandNo", info.HandNo);
            hash.Add("Name", info.Name);
            hash.Add("Note", info.Note);
            hash.Add("SortCode", info.SortCode);
            hash.Add("Category", info.Category);
            hash.Add("Company_ID", info.Company_ID);
            hash.Add("CompanyName", info.CompanyName);
            hash.Add("Enabled", info.Enabled);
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
            dict.Add("PID", "上级角色");
            dict.Add("HandNo", "角色编码");
            dict.Add("Name", "角色名称");
            dict.Add("Note", "备注");
            dict.Add("SortCode", "排序码");
            dict.Add("Category", "角色分类");
            dict.Add("Company_ID", "所属公司");
            dict.Add("CompanyName", "所属公司名称");
            dict.Add("Enabled", "是否有效");
            dict.Add("Deleted", "是否已删除");
            dict.Add("Creator", "创建人");
            dict.Add("Creator_ID", "创建人ID");
            dict.Add("CreateTime", "创建时间");
            dict.Add("Editor", "编辑人");
            dict.Add("Editor_ID", "编辑人ID");
            dict.Add("EditTime", "编辑时间");
            return dict;
        }

        /// <summary>用户拥有的角色</summary>
        public List<RoleInfo> GetRolesByUser(int userId, DbTransaction trans = null)
        {
            string sql = string.Format("SELECT r.* FROM {0} r INNER JOIN T_ACL_User_Role u ON u.Role_ID = r.ID WHERE u.User_ID = @userId ORDER BY r.SortCode", tableName);
            return GetList(sql, Parameters("userId", userId), trans);
        }
    }
}
