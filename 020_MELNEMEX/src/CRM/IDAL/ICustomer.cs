using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.CRM.IDAL
{
    /// <summary>
    /// Customer 的数据访问接口: the table operations of IBaseDAL and the ones its data layers add.
    /// </summary>
    public interface ICustomer : IBaseDAL<CustomerInfo>
    {
        bool SetDeletedFlag(string id, bool deleted = true, DbTransaction trans = null);
        List<CustomerInfo> FindByGroupName(string ownerUser, string groupName, PagerInfo pagerInfo = null);
        bool ModifyCustomerGroup(string customerId, List<string> groupIdList);
        bool UpdateTransactionStatus(string id, DateTime orderDate, int orderCount, decimal orderMoney, DbTransaction trans = null);
        bool UpdateContactDate(string id, DateTime lastContactDate, DbTransaction trans = null);
    }
}
