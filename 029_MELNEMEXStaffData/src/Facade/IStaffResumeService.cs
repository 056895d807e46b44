/*
 * WCF contract for StaffResumeInfo, extending IBaseService with UpdateTwoSeq, which receives two
 * id strings and returns a bool.
 */
using System.ServiceModel;

using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace MELNEMEX.StaffData.Facade
{
    [ServiceContract]
    public interface IStaffResumeService : IBaseService<StaffResumeInfo>
    {
        [OperationContract]
        bool UpdateTwoSeq(string sourceId, string targetId);
    }
}
