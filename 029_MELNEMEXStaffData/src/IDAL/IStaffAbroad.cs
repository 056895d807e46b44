using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.IDAL
{
    /// <summary>
    /// 数据存取访问接口：IStaffAbroad
    /// </summary>
    public interface IStaffAbroad : IBaseDAL<StaffAbroadInfo>
    {
    }
}
