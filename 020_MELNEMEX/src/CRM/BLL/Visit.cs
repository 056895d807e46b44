using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;

namespace MELNEMEX.CRM.BLL
{
    /// <summary>
    /// Business layer for visit records; every data-access operation it triggers is reported to the
    /// shared operation log.
    /// </summary>
    public class Visit : BaseBLL<VisitInfo>
    {
        public Visit()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, Resources.lang_log);
            baseDal.OnOperationLog += new MELNEMEX.Framework.ControlUtil.OperationLogEventHandler(OperationLog.OnOperationLog);
        }
    }
}
