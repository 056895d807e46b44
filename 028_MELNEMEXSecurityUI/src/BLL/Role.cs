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
    /// 角色
    /// </summary>
    public partial class Role : BaseBLL<RoleInfo>
    {
        public Role()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        public List<RoleInfo> GetRolesByUser(int userId)
        {
            return ((IRole)baseDal).GetRolesByUser(userId);
        }
    }
}
