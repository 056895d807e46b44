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
    /// 体系结构树的业务类
    /// </summary>
    public class SystemTree : BaseBLL<SystemTreeInfo>
    {
        public SystemTree()
            : base()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        public List<SystemTreeNodeInfo> GetTree(string category)
        {
            ISystemTree dal = baseDal as ISystemTree;
            return dal.GetTree(category);
        }
    }
}
