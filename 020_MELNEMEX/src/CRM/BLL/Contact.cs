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
    /// 联系人信息的业务类
    /// </summary>
    public class Contact : BaseBLL<ContactInfo>
    {
        public Contact()
            : base()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        /// <summary>
        /// 客户的联系人
        /// </summary>
        public List<ContactInfo> FindByCustomer(string customerId, DbTransaction trans = null)
        {
            return FindByFields(trans, "Customer_ID", customerId);
        }

        /// <summary>
        /// 客户下指定名称的联系人
        /// </summary>
        public ContactInfo FindByName(string customerId, string name, DbTransaction trans = null)
        {
            List<ContactInfo> list = FindByFields(trans, "Customer_ID", customerId, "Name", name);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 客户下指定ID的联系人
        /// </summary>
        public ContactInfo FindByIDAndCustomerID(string customerId, string id, DbTransaction trans = null)
        {
            List<ContactInfo> list = FindByFields(trans, "Customer_ID", customerId, "ID", id);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 联系人名称; empty when no contact has that ID.
        /// </summary>
        public string GetContactName(string id, DbTransaction trans = null)
        {
            if (string.IsNullOrEmpty(id))
                return "";
            ContactInfo info = FindByID(id, trans);
            return info == null ? "" : info.Name;
        }

        public List<ContactInfo> FindByGroupName(string ownerUser, string groupName, PagerInfo pagerInfo = null)
        {
            IContact dal = baseDal as IContact;
            return dal.FindByGroupName(ownerUser, groupName, pagerInfo);
        }

        public bool SetDeletedFlag(string id, bool deleted = true, DbTransaction trans = null)
        {
            IContact dal = baseDal as IContact;
            return dal.SetDeletedFlag(id, deleted, trans);
        }

        public bool ModifyContactGroup(string contactId, List<string> groupIdList)
        {
            IContact dal = baseDal as IContact;
            return dal.ModifyContactGroup(contactId, groupIdList);
        }
    }
}
