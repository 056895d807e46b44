using System.ServiceModel;

using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace MELNEMEX.StaffData.Facade
{
    /// <summary>
    /// 科学研究的服务接口: the shared record operations only.
    /// </summary>
    [ServiceContract]
    public interface IStaffResearchService : IBaseService<StaffResearchInfo>
    {
    }
}
