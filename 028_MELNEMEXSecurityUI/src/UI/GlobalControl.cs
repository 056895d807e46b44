using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.UI
{
    /// <summary>
    /// 权限模块的全局对象: the logged-in user, his roles and the main window of the program that hosts the module.
    /// </summary>
    public partial class GlobalControl
    {
        /// <summary>主窗体（承载各模块界面的窗口）</summary>
        public Form MainDialog;

        /// <summary>当前登录用户</summary>
        public UserInfo UserInfo;

        /// <summary>当前登录用户的角色</summary>
        public List<RoleInfo> RoleList = new List<RoleInfo>();

        /// <summary>记下登录的用户和他的角色</summary>
        public void SetLoginUser(UserInfo user)
        {
            UserInfo = user;
            RoleList = user == null ? new List<RoleInfo>() : BLLFactory<Role>.Instance.GetRolesByUser(user.ID);
        }

        /// <summary>当前用户是否属于该名称的角色</summary>
        public bool UserInRole(string roleName)
        {
            return RoleList.Exists(r => r.Name == roleName);
        }

        /// <summary>当前用户可管理的顶级机构: the top group</summary>
        public List<OUInfo> GetMyTopGroup()
        {
            List<OUInfo> list = new List<OUInfo>();
            OUInfo top = BLLFactory<OU>.Instance.GetTopGroup();
            if (top != null)
                list.Add(top);
            return list;
        }
    }
}
