using System.Reflection;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.ValvaRix.IDAL;

namespace MELNEMEX.ValvaRix.BLL
{
    /// <summary>
    /// 系统_管理员业务: log-in and password change through the data layer's IAdmin.
    /// </summary>
    public class Admin : MELNEMEX.Framework.ControlUtil.BaseBLL<AdminInfo>
    {
        public Admin()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "sqlite");
        }

        /// <summary>
        /// 用户登录: the account, or null when the name or the password does not match.
        /// </summary>
        public AdminInfo VeryfyLogin(string loginID, string password)
        {
            return ((IAdmin)baseDal).VeryfyLogin(loginID, password);
        }

        /// <summary>
        /// 修改用户口令
        /// </summary>
        public bool ModifyPassword(string loginID, string oldPassword, string newPassword)
        {
            return ((IAdmin)baseDal).ModifyPassword(loginID, oldPassword, newPassword);
        }
    }
}
