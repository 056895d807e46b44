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
    /// 角色在菜单窗体上可用的按钮
    /// </summary>
    public partial class MenuPermission : BaseDALSQLite<MenuPermissionInfo>, IMenuPermission
    {
        public MenuPermission()
            : base("T_ACL_MenuPermission", "ID")
        {
        }

        protected override MenuPermissionInfo DataReaderToEntity(IDataReader dataReader)
        {
            MenuPermissionInfo info = new MenuPermissionInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.Role_ID = reader.GetInt32("Role_ID");
            info.Menu_ID = reader.GetString("Menu_ID");
            info.ButtonPosition = reader.GetString("ButtonPosition");
            info.ButtonVerifyCode = reader.GetString("ButtonVerifyCode");
            return info;
        }

        protected override Hashtable GetHashByEntity(MenuPermissionInfo obj)
        {
            MenuPermissionInfo info = obj as MenuPermissionInfo;
            Hashtable hash = new Hashtable();
            hash.Add("Role_ID", info.Role_ID);
            hash.Add("Menu_ID", info.Menu_ID);
            hash.Add("ButtonPosition", info.ButtonPosition);
            hash.Add("ButtonVerifyCode", info.ButtonVerifyCode);
            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "编号");
            dict.Add("Role_ID", "角色");
            dict.Add("Menu_ID", "菜单");
            dict.Add("ButtonPosition", "按钮位置");
            dict.Add("ButtonVerifyCode", "按钮校验码");
            return dict;
        }

        /// <summary>某菜单窗体上给这些角色的按钮</summary>
        public List<MenuPermissionInfo> FindByRolesAndMenu(List<int> roleIds, string menuId, DbTransaction trans = null)
        {
            List<object> pairs = new List<object> { "menuId", menuId };
            List<string> names = new List<string>();
            for (int i = 0; i < roleIds.Count; i++)
            {
                names.Add(parameterPrefix + "role" + i);
                pairs.Add("role" + i);
                pairs.Add(roleIds[i]);
            }
            if (names.Count == 0)
                return new List<MenuPermissionInfo>();
            string sql = string.Format("SELECT * FROM {0} WHERE Menu_ID = @menuId AND Role_ID IN ({1})", tableName, string.Join(",", names));
            return GetList(sql, Parameters(pairs.ToArray()), trans);
        }
    }
}
