using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using System.Reflection;

namespace MELNEMEX.CRM.BLL
{
    /// <summary>
    /// BLL Or Business Logic Layer
    /// </summary>
    public class Activity : BaseBLL<ActivityInfo>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Activity"/> class.
        /// </summary>
        public Activity()
            : base()
        {
            // Init selects the data layer for this class. The log handler is attached after it
            // because baseDal exists only then.
            this.Init(this.GetType().FullName,Assembly.GetExecutingAssembly().GetName().Name,"408a8266-d3a4-4246-95ff-86ec5031993b");
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        #region ExtendMethod

        /// <summary>
        ///  获取年份的列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetYearList()
        {
            // This relies on the data layer chosen by Init implementing IActivity; otherwise dal
            // is null and the call throws.
            IActivity dal = this.baseDal as IActivity;
            return dal.GetYearList();
        }
        #endregion
    }


}
