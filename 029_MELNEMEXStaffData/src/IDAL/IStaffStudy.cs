using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.IDAL
{
    /// <summary>
    /// 数据存取访问接口：IStaffStudy
    /// </summary>
    public interface IStaffStudy : IBaseDAL<StaffStudyInfo>
    {
    }
}
