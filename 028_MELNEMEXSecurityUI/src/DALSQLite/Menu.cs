using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.DALSQLite
{
    /// <summary>
    /// 功能菜单
    /// </summary>
    public partial class Menu : BaseDALSQLite<MenuInfo>
    {
        public Menu()
            : base("T_ACL_Menu", "ID")
        {
        }

        protected override MenuInfo DataReaderToEntity(IDataReader dataReader)
        {
            MenuInfo info = new MenuInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.PID = reader.GetString("PID");
            info.Name = reader.GetString("Name");
            info.Icon = reader.GetString("Icon");
            info.Seq = reader.GetString("Seq");
            info.FunctionId = reader.GetString("FunctionId");
            info.Visible = reader.GetInt32("Visible");
            info.WinformType = reader.GetString("WinformType");
            info.Url = reader.GetString("Url");
            info.WebIcon = reader.GetString("WebIcon");
            info.SystemType_ID = reader.GetString("SystemType_ID");
            info.Creator = reader.GetString("Creator");
            info.Creator_ID = reader.GetString("Creator_ID");
            info.CreateTime = reader.GetDateTime("CreateTime");
            info.Editor = reader.GetString("Editor");
            info.Editor_ID = reader.GetString("Editor_ID");
            info.EditTime = reader.GetDateTime("EditTime");
            return info;
        }

        protected override Hashtable GetHashByEntity(MenuInfo obj)
        {
            MenuInfo info = obj as MenuInfo;
            Hashtable hash = new Hashtable();
            hash.Add("ID", info.ID);
            hash.Add("PID", info.PID);
            hash.Add("Name", info.Name);
            hash.Add("Icon", info.Icon);
            hash.Add("Seq", info.Seq);
            hash.Add("FunctionId", info.FunctionId);
            hash.Add("Visible", info.Visible);
            hash.Add("WinformType", info.WinformType);
            hash.Add("Url", info.Url);
            hash.Add("WebIcon", info.WebIcon);
            hash.Add("SystemType_ID", info.SystemType_ID);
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
            dict.Add("PID", "上级菜单");
            dict.Add("Name", "显示名称");
            dict.Add("Icon", "图标");
            dict.Add("Seq", "排序");
            dict.Add("FunctionId", "功能控制标识");
            dict.Add("Visible", "是否可见");
            dict.Add("WinformType", "窗体类型");
            dict.Add("Url", "网页链接");
            dict.Add("WebIcon", "网页图标");
            dict.Add("SystemType_ID", "系统编号");
            dict.Add("Creator", "创建人");
            dict.Add("Creator_ID", "创建人ID");
            dict.Add("CreateTime", "创建时间");
            dict.Add("Editor", "编辑人");
            dict.Add("Editor_ID", "编辑人ID");
            dict.Add("EditTime", "编辑时间");
            return dict;
        }
    }
}
