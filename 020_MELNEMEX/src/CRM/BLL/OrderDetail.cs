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
    /// 订单明细的业务类
    /// </summary>
    public class OrderDetail : BaseBLL<OrderDetailInfo>
    {
        public OrderDetail()
            : base()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        /// <summary>
        /// 订单的明细
        /// </summary>
        public List<OrderDetailInfo> FindByOrderNo(string orderNo, DbTransaction trans = null)
        {
            return FindByFields(trans, "OrderNo", orderNo);
        }
    }
}
