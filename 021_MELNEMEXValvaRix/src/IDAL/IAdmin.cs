using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.ValvaRix.IDAL
{
    /// <summary>
    /// 接口IAdmin
    /// </summary>
    public interface IAdmin : IBaseDAL<AdminInfo>
    {
        /// <summary>
        /// 用户登录
        /// </summary>
        AdminInfo VeryfyLogin(string loginID, string passowrd);

        /// <summary>
        /// 修改用户口令
        /// </summary>
        bool ModifyPassword(string loginID, string oldPassword, string newPassword);

        /// <summary>
        /// 重置用户口令
        /// </summary>
        bool ResetPassword(string loginID);
    }
}
