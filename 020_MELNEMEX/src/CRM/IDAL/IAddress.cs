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
    /// Address 的数据访问接口: the table operations of IBaseDAL and the ones its data layers add.
    /// </summary>
    public interface IAddress : IBaseDAL<AddressInfo>
    {
        string GetAddressName(string id, DbTransaction trans = null);
        List<AddressInfo> FindByGroupName(string ownerUser, string groupName, PagerInfo pagerInfo = null);
        List<AddressInfo> FindByGroupNamePublic(string groupName, PagerInfo pagerInfo = null);
        bool ModifyAddressGroup(string contactId, List<string> groupIdList);
    }
}
