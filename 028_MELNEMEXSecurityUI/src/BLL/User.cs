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
    /// 系统用户（操作员）
    /// </summary>
    public partial class User : BaseBLL<UserInfo>
    {
        public User()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
            baseDal.OnOperationLog += new OperationLogEventHandler(OperationLog.OnOperationLog);
        }

        private IUser UserDal
        {
            get { return (IUser)baseDal; }
        }

        /// <summary>用户的真实姓名（找不到时为空）</summary>
        public string GetFullNameByID(int userId)
        {
            UserInfo info = FindByID(userId);
            return info == null ? "" : info.FullName;
        }

        /// <summary>用户的登录名（找不到时为空）</summary>
        public string GetNameByID(int userId)
        {
            UserInfo info = FindByID(userId);
            return info == null ? "" : info.Name;
        }

        public List<UserInfo> FindByDept(int deptId)
        {
            return UserDal.FindByDept(deptId);
        }

        public List<UserInfo> GetUsersByRole(int roleId)
        {
            return UserDal.GetUsersByRole(roleId);
        }

        public UserInfo FindByName(string name)
        {
            return UserDal.FindByName(name);
        }

        /// <summary>公司下用户的简单信息</summary>
        public List<SimpleUserInfo> FindSimpleUsersByCompany(string companyId)
        {
            return UserDal.FindByCompany(companyId).ConvertAll(u => (SimpleUserInfo)u);
        }

        /// <summary>全部未删除用户的简单信息</summary>
        public List<SimpleUserInfo> GetSimpleUsers()
        {
            return Find("Deleted IS NULL OR Deleted = 0").ConvertAll(u => (SimpleUserInfo)u);
        }

        /// <summary>
        /// 校验登录: the user with this login name, when it is not deleted or expired and the password matches; else null.
        /// </summary>
        public UserInfo VerifyUser(string name, string password)
        {
            UserInfo info = UserDal.FindByName(name);
            if (info == null || info.IsExpire)
                return null;
            return (info.Password ?? "") == (password ?? "") ? info : null;
        }
    }
}
