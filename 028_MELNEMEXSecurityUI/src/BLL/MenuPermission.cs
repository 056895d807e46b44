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
    /// 角色在菜单窗体上可用的按钮
    /// </summary>
    public partial class MenuPermission : BaseBLL<MenuPermissionInfo>
    {
        public MenuPermission()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        public List<MenuPermissionInfo> FindByRolesAndMenu(List<int> roleIds, string menuId)
        {
            return ((IMenuPermission)baseDal).FindByRolesAndMenu(roleIds, menuId);
        }
    }
}
