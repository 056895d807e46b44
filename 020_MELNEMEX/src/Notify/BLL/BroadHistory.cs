using System;
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Notify.Entity;

namespace MELNEMEX.Notify.BLL
{
    /// <summary>
    /// 广播公告：发送的公告存入广播历史表，接收人从表中读取（未读状态）。
    /// </summary>
    public class BroadHistory : BaseBLL<BroadHistoryInfo>
    {
        public BroadHistory()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, Resources.default_lang_log);
        }

        /// <summary>
        /// 发送广播公告
        /// </summary>
        public bool SendBroad(BroadHistoryInfo info)
        {
            if (string.IsNullOrEmpty(info.ID))
            {
                info.ID = Guid.NewGuid().ToString();
            }
            return baseDal.Insert(info);
        }
    }
}
