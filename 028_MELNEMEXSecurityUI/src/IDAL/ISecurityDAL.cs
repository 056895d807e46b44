using System.Collections.Generic;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.IDAL
{
    // 权限模块数据访问层的接口: the queries beyond the common CRUD, one implementation per database flavour.
    public partial interface IUser : IBaseDAL<UserInfo>
    {
        List<UserInfo> FindByDept(int deptId, DbTransaction trans = null);
        List<UserInfo> FindByCompany(string companyId, DbTransaction trans = null);
        List<UserInfo> GetUsersByRole(int roleId, DbTransaction trans = null);
        UserInfo FindByName(string name, DbTransaction trans = null);
    }

    public partial interface IOU : IBaseDAL<OUInfo>
    {
        List<OUInfo> GetOUsByUser(int userId, DbTransaction trans = null);
        List<OUInfo> FindByCategory(string category, DbTransaction trans = null);
        List<OUInfo> FindByPID(int pid, DbTransaction trans = null);
    }

    public partial interface IRole : IBaseDAL<RoleInfo>
    {
        List<RoleInfo> GetRolesByUser(int userId, DbTransaction trans = null);
    }

    public partial interface IFunction : IBaseDAL<FunctionInfo>
    {
        List<FunctionInfo> GetFunctionsByUser(int userId, string systemTypeId, DbTransaction trans = null);
    }

    public partial interface IMenuPermission : IBaseDAL<MenuPermissionInfo>
    {
        List<MenuPermissionInfo> FindByRolesAndMenu(List<int> roleIds, string menuId, DbTransaction trans = null);
    }
}
