using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Starter.Entity;

namespace MELNEMEX.Framework.Starter.IDAL
{
    /// <summary>
    /// 数据文件传输报告表的数据访问接口
    /// </summary>
    public interface ITransmissionReport : IBaseDAL<TransmissionReportInfo>
    {
    }
}
