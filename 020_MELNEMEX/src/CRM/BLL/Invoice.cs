using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.CRM.BLL
{
    /// <summary>
    /// 发票的业务类
    /// </summary>
    public class Invoice : BaseBLL<InvoiceInfo>
    {
        public Invoice()
            : base()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        /// <summary>
        /// 获取年份的列表
        /// </summary>
        public List<string> GetYearList()
        {
            IInvoice dal = this.baseDal as IInvoice;
            return dal.GetYearList();
        }

        /// <summary>
        /// 导出全部: every invoice matching the condition.
        /// </summary>
        public List<InvoiceInfo> FindAll(string condition, DbTransaction trans = null)
        {
            return Find(condition, trans);
        }
    }
}
