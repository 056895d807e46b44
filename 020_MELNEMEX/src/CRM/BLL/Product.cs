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
    /// 产品的业务类
    /// </summary>
    public class Product : BaseBLL<ProductInfo>
    {
        public Product()
            : base()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        /// <summary>
        /// 在用的产品 (状态为 1)
        /// </summary>
        public List<ProductInfo> GetAllInUsed()
        {
            return FindByFields(null, "Status", 1);
        }
    }
}
