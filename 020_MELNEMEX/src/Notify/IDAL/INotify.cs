using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Notify.Entity;

namespace MELNEMEX.Notify.IDAL
{
    public interface INotifyTemplate : IBaseDAL<NotifyTemplateInfo>
    {
    }

    public interface IMailHistory : IBaseDAL<MailHistoryInfo>
    {
    }

    public interface ISMSHistory : IBaseDAL<SMSHistoryInfo>
    {
    }

    public interface IBroadHistory : IBaseDAL<BroadHistoryInfo>
    {
    }
}
