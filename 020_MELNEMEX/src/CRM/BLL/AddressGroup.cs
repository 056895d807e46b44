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
    /// 通讯录分组的业务类
    /// </summary>
    public partial class AddressGroup : BaseBLL<AddressGroupInfo>
    {
        public AddressGroup()
            : base()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        public List<AddressGroupNodeInfo> GetTree(string addressType, string creator = null)
        {
            IAddressGroup dal = baseDal as IAddressGroup;
            return dal.GetTree(addressType, creator);
        }

        public List<AddressGroupInfo> GetByContact(string contactId)
        {
            IAddressGroup dal = baseDal as IAddressGroup;
            return dal.GetByContact(contactId);
        }
    }
}
