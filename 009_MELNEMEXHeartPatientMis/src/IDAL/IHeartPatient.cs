using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.Entity;

namespace MELNEMEX.HeartPatientMis.IDAL
{
    /// <summary>
    /// HeartPatient data-access contract; the record operations come from IBaseDAL&lt;HeartPatientInfo&gt;.
    /// </summary>
    public interface IHeartPatient : IBaseDAL<HeartPatientInfo>
    {
    }
}
