using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.WareHouseMis.Entity;

namespace MELNEMEX.WareHouseMis.IDAL
{
    /// <summary>
    /// 登录日志的数据访问接口
    /// </summary>
    public interface ILoginLog : IBaseDAL<LoginLogInfo>
    {
    }
}
