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
    /// 机构（集团、公司、部门）
    /// </summary>
    public partial class OU : BaseDALSQLite<OUInfo>, IOU
    {
        public OU()
            : base("T_ACL_OU", "ID")
        {
        }

        protected override OUInfo DataReaderToEntity(IDataReader dataReader)
        {
            OUInfo info = new OUInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.PID = reader.GetInt32("PID");
            info.HandNo = reader.GetString("HandNo");
            info.Name = reader.GetString("Name");
            info.SortCode = reader.GetString("SortCode");
            info.Category = reader.GetString("Category");
            info.Address = reader.GetString("Address");
            info.OuterPhone = reader.GetString("OuterPhone");
            info.InnerPhone = reader.GetString("InnerPhone");
            info.Note = reader.GetString("Note");
            info.Company_ID = reader.GetString("Company_ID");
            info.CompanyName = reader.GetString("CompanyName");
            info.Deleted = reader.GetInt32("Deleted");
            info.Enabled = reader.GetInt32("Enabled");
            info.Creator = reader.GetString("Creator");
            info.Creator_ID = reader.GetString("Creator_ID");
            info.CreateTime = reader.GetDateTime("CreateTime");
            info.Editor = reader.GetString("Editor");
            info.Editor_ID = reader.GetString("Editor_ID");
            info.EditTime = reader.GetDateTime("EditTime");
            return info;
        }

        protected override Hashtable GetHashByEntity(OUInfo obj)
        {
            OUInfo info = obj as OUInfo;
            Hashtable hash = new Hashtable();
            hash.Add("PID", info.PID);
            hash.Add("HandNo", info.HandNo);
            hash.Add("Name", info.Name);
            hash.Add("SortCode", info.SortCode);
            hash.Add("Category", info.Category);
            hash.Add("Address", info.Address);
            hash.Add("OuterPhone", info.OuterPhone);
            hash.Add("InnerPhone", info.InnerPhone);
            hash.Add("Note", info.Note);
            hash.Add("Company_ID", info.Company_ID);
            hash.Add("CompanyName", info.CompanyName);
            hash.Add("Deleted", info.Deleted);
            hash.Add("Enabled", info.Enabled);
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
            dict.Add("PID", "上级机构");
            dict.Add("HandNo", "机构编码");
            dict.Add("Name", "机构名称");
            dict.Add("SortCode", "排序码");
            dict.Add("Category", "机构分类");
            dict.Add("Address", "机构地址");
            dict.Add("OuterPhone", "外线电话");
            dict.Add("InnerPhone", "内线电话");
            dict.Add("Note", "备注");
            dict.Add("Company_ID", "所属公司");
            dict.Add("CompanyName", "所属公司名称");
            dict.Add("Deleted", "是否已删除");
            dict.Add("Enabled", "是否有效");
            dict.Add("Creator", "创建人");
            dict.Add("Creator_ID", "创建人ID");
            dict.Add("CreateTime", "创建时间");
            dict.Add("Editor", "编辑人");
            dict.Add("Editor_ID", "编辑人ID");
            dict.Add("EditTime", "编辑时间");
            return dict;
        }

        /// <summary>用户所属的机构</summary>
        public List<OUInfo> GetOUsByUser(int userId, DbTransaction trans = null)
        {
            string sql = string.Format("SELECT o.* FROM {0} o INNER JOIN T_ACL_OU_User u ON u.OU_ID = o.ID WHERE u.User_ID = @userId ORDER BY o.SortCode", tableName);
            return GetList(sql, Parameters("userId", userId), trans);
        }

        /// <summary>某分类的机构（集团、公司、部门）</summary>
        public List<OUInfo> FindByCategory(string category, DbTransaction trans = null)
        {
            string sql = string.Format("SELECT * FROM {0} WHERE Category = @category AND (Deleted IS NULL OR Deleted = 0) ORDER BY SortCode", tableName);
            return GetList(sql, Parameters("category", category), trans);
        }

        /// <summary>下级机构</summary>
        public List<OUInfo> FindByPID(int pid, DbTransaction trans = null)
        {
            string sql = string.Format("SELECT * FROM {0} WHERE PID = @pid AND (Deleted IS NULL OR Deleted = 0) ORDER BY SortCode", tableName);
            return GetList(sql, Parameters("pid", pid), trans);
        }
    }
}
