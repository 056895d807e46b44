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
    /// 通讯录的业务类
    /// </summary>
    public class Address : BaseBLL<AddressInfo>
    {
        public Address()
            : base()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        public List<AddressInfo> FindByGroupName(string ownerUser, string groupName, PagerInfo pagerInfo = null)
        {
            IAddress dal = baseDal as IAddress;
            return dal.FindByGroupName(ownerUser, groupName, pagerInfo);
        }

        public List<AddressInfo> FindByGroupNamePublic(string groupName, PagerInfo pagerInfo = null)
        {
            IAddress dal = baseDal as IAddress;
            return dal.FindByGroupNamePublic(groupName, pagerInfo);
        }

        public bool ModifyAddressGroup(string addressId, List<string> groupIdList)
        {
            IAddress dal = baseDal as IAddress;
            return dal.ModifyAddressGroup(addressId, groupIdList);
        }

        public string GetAddressName(string id, DbTransaction trans = null)
        {
            IAddress dal = baseDal as IAddress;
            return dal.GetAddressName(id, trans);
        }

        /// <summary>
        /// 导出全部: every address matching the condition.
        /// </summary>
        public List<AddressInfo> GetDataList(string condition, DbTransaction trans = null)
        {
            return Find(condition, trans);
        }

        public List<AddressInfo> GetList(string condition)
        {
            return Find(condition);
        }
    }
}
