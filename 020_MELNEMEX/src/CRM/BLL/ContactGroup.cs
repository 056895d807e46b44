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
    /// 联系人分组的业务类
    /// </summary>
    public class ContactGroup : BaseBLL<ContactGroupInfo>
    {
        public ContactGroup()
            : base()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        public List<ContactGroupNodeInfo> GetTree(string creator)
        {
            IContactGroup dal = baseDal as IContactGroup;
            return dal.GetTree(creator);
        }

        public List<ContactGroupInfo> GetByContact(string contactId)
        {
            IContactGroup dal = baseDal as IContactGroup;
            return dal.GetByContact(contactId);
        }
    }
}
