using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// 系统登录: checks the name and password against the users of the Security module (table T_ACL_User).
    /// </summary>
    public class Logon : BaseLogonForm
    {
        public Logon()
        {
            this.Text = "HeartPatientMis - 系统登录";
        }

        protected override bool VerifyUser(string userName, string password)
        {
            UserInfo info = BLLFactory<User>.Instance.VerifyUser(userName, password);
            if (info == null)
                return false;

            Portal.GlobalControlInstance.LoginInfo = info;
            return true;
        }
    }
}
