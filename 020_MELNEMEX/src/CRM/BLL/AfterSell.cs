using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.Commons;
using System.Reflection;

namespace MELNEMEX.CRM.BLL
{
    /// <summary>
    /// BLL Or Business Logic Layer
    /// </summary>
    public class AfterSell : BaseBLL<AfterSellInfo>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AfterSell"/> class.
        /// </summary>
        public AfterSell()
            : base()
        {
            // Init selects the data layer for this class. The operation log handler is attached
            // after it because baseDal exists only then.
            this.Init(this.GetType().FullName,Assembly.GetExecutingAssembly().GetName().Name,"31cbec62-a047-429a-8ee9-9fa211130ac7");
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        #region ExtendMethod

        /// <summary>
        ///  获取年份的列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetYearList()
        {
            // This relies on the data layer chosen by Init implementing IAfterSell; otherwise dal
            // is null and the call throws.
            IAfterSell dal = this.baseDal as IAfterSell;
            return dal.GetYearList();
        }

        #endregion
    }
}
