using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.IDAL
{
    /// <summary>
    /// 数据存取访问接口：IStaffRotation
    /// </summary>
    public interface IStaffRotation : IBaseDAL<StaffRotationInfo>
    {
    }
}
