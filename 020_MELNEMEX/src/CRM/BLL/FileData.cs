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
    /// 客户档案的业务类
    /// </summary>
    public class FileData : BaseBLL<FileDataInfo>
    {
        public FileData()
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
            IFileData dal = this.baseDal as IFileData;
            return dal.GetYearList();
        }
    }
}
