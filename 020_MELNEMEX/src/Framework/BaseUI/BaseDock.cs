/*
 * Gives dock windows a LoginUserInfo property backed by the shared AppSession.LoginSession.
 * Setting it stores the user and then rebuilds AppSession.BtnPermission from the menu permissions
 * of the user's roles for this form's MenuID.
 */
using System.Collections.Generic;
using System.Windows.Forms; 

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 类名：BaseDock 的摘要说明。功能说明：Tools窗口基类.
    /// </summary>
    public partial class BaseDock : DevExpress.XtraEditors.XtraForm, IWHForm
    {
        #region 对象

        public LoginUserInfo LoginUserInfo
        {
            get
            {
                return (LoginUserInfo)MELNEMEX.Framework.Commons.AppSession.LoginSession;
            }
            // MenuID must be set before assigning, as the permission query depends on it; each
            // entry joins ButtonPosition and ButtonVerifyCode, and a new user replaces the whole
            // list.
            set
            {
                MELNEMEX.Framework.Commons.AppSession.LoginSession = value;
                LoginUserInfo user = (LoginUserInfo)MELNEMEX.Framework.Commons.AppSession.LoginSession ;
                List<MenuPermissionInfo> rs = BLLFactory<MELNEMEX.Security.BLL.Menu>.Instance.GetMenuPermissionInfoList(user.RoleIDs, this.MenuID);
                List<string> ls = new List<string>();
                foreach (MenuPermissionInfo m in rs)
                {
                    ls.Add(m.ButtonPosition + m.ButtonVerifyCode);
                }
                AppSession.BtnPermission = ls;
            }
        }
        #endregion
    }
}
