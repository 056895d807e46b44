using System.Windows.Forms;

namespace MELNEMEX.Security.UI
{
    /// <summary>
    /// 权限模块的入口: the log-in against the module's user table, and the module's global object.
    /// </summary>
    public partial class Portal
    {
        public static GlobalControl gc = new GlobalControl();

        /// <summary>显示登录窗口; true when a user logged in (then gc.UserInfo is that user)</summary>
        public static bool StartLogin()
        {
            using (FrmLogin login = new FrmLogin())
            {
                login.StartPosition = FormStartPosition.CenterScreen;
                return login.ShowDialog() == DialogResult.OK && gc.UserInfo != null;
            }
        }
    }
}
