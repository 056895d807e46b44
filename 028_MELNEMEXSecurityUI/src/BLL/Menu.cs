using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.IDAL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.BLL
{
    /// <summary>
    /// 功能菜单
    /// </summary>
    public partial class Menu : BaseBLL<MenuInfo>
    {
        public Menu()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        /// <summary>这些角色在某菜单窗体上可用的按钮; roleIds is a comma-separated list</summary>
        public List<MenuPermissionInfo> GetMenuPermissionInfoList(string roleIds, string menuId)
        {
            List<int> ids = new List<int>();
            foreach (string id in (roleIds ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                ids.Add(ToInt(id.Trim(), 0));
            return GetMenuPermissionInfoList(ids, menuId);
        }

        public List<MenuPermissionInfo> GetMenuPermissionInfoList(IEnumerable<int> roleIds, string menuId)
        {
            return BLLFactory<MenuPermission>.Instance.FindByRolesAndMenu(new List<int>(roleIds ?? new int[0]), menuId);
        }

        /// <summary>
        /// 用户可见的菜单: the visible menus of the system type whose FunctionId is empty or one of the user's functions, by Seq.
        /// </summary>
        public List<MenuInfo> GetMenusByUser(int userId, string systemTypeId)
        {
            HashSet<string> controls = new HashSet<string>();
            foreach (FunctionInfo function in BLLFactory<Function>.Instance.GetFunctionsByUser(userId, systemTypeId))
                controls.Add(function.ControlID);
            List<MenuInfo> list = GetAll().FindAll(m => m.Visible != 0 && (string.IsNullOrEmpty(m.SystemType_ID) || m.SystemType_ID == systemTypeId)
                && (string.IsNullOrEmpty(m.FunctionId) || controls.Contains(m.FunctionId)));
            list.Sort((a, b) => ToInt(a.Seq, 0).CompareTo(ToInt(b.Seq, 0)));
            return list;
        }

        private static int ToInt(string text, int defaultValue)
        {
            int value;
            return int.TryParse(text, out value) ? value : defaultValue;
        }
    }
}
