using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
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

        /// <summary>当前登录用户（界面基类使用的登录信息）</summary>
        public LoginUserInfo LoginUserInfo;

        /// <summary>当前登录用户的角色</summary>
        public List<RoleInfo> RoleList = new List<RoleInfo>();

        /// <summary>记下登录的用户和他的角色</summary>
        public void SetLoginUser(UserInfo user)
        {
            UserInfo = user;
            RoleList = user == null ? new List<RoleInfo>() : BLLFactory<Role>.Instance.GetRolesByUser(user.ID);
            LoginUserInfo = user == null ? null : new LoginUserInfo
            {
                ID = user.ID.ToString(),
                Name = user.Name,
                LoginName = user.Name,
                FullName = user.FullName,
                HandNo = user.HandNo,
                MobilePhone = user.MobilePhone,
                Email = user.Email,
                CompanyId = user.Company_ID,
                CompanyName = BLLFactory<OU>.Instance.GetName(ToInt(user.Company_ID)),
                DeptId = user.Dept_ID,
                DeptName = BLLFactory<OU>.Instance.GetName(ToInt(user.Dept_ID)),
                RoleIDs = string.Join(",", RoleList.Select(r => r.ID.ToString())),
                IsAdmin = RoleList.Exists(r => r.Name == "系统管理员")
            };
            AppSession.LoginSession = LoginUserInfo;
            // the hosted screens read the logged-in user from the cache under this name
            Cache.Instance["LoginUserInfo"] = LoginUserInfo;
            // and check the user's functions (control ID to name) as soon as they are built
            Cache.Instance["FunctionDict"] = user == null ? new Dictionary<string, string>()
                : BLLFactory<Function>.Instance.GetFunctionDictByUser(user.ID, new AppConfig().AppConfigGet("SystemType"));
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

        private static int ToInt(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }
    }
}
