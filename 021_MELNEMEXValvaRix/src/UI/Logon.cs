using System;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.ValvaRix.Entity;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// 系统登录: checks the name and password against the Admin table.
    /// </summary>
    public class Logon : BaseLogonForm
    {
        public Logon()
        {
            this.Text = "ValvaRix - 系统登录";
        }

        protected override bool VerifyUser(string userName, string password)
        {
            AdminInfo info = BLLFactory<BLL.Admin>.Instance.VeryfyLogin(userName, password);
            if (info == null)
                return false;

            Portal.MainControl.LoginInfo = info;
            AppConfig config = new AppConfig();
            config.Set("LastLoginTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
            return true;
        }
    }
}
