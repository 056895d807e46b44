/*
 * Builds two-level contact trees for notifications: a root node whose Children hold one node per
 * company, customer or address group, each listing NotifyContactInfo entries in its ContactList.
 * Each method reads through BLLFactory instances, loading the parent entities first and then
 * running one contact query per parent. The methods share no state and can be called in any order.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Notify.UI
{
    /// <summary>
    /// 通知联系人帮助类
    /// </summary>
    public class NotifyContactHelper
    {        
        /// <summary> 
        /// 获取员工通讯录 
        /// </summary> 
        /// <returns></returns> 
        public NotifyNodeInfo GetSecurityContactList()
        {
            NotifyNodeInfo nodeInfo; 

            nodeInfo = new NotifyNodeInfo();

            // The root label comes from a resource lookup by numeric key rather than a literal,
            // unlike the address-group root below.
            nodeInfo.Category = MELNEMEX.Framework.Commons.ResourceUtil.GetText(2060393);
            foreach (var company in MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.Security.BLL.OU>.Instance.GetAllCompany())
            {
                var node = new NotifyNodeInfo();
                node.Category = company.Name;
                // The company ID is passed as a string, and this query runs once per company.
                var users = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.Security.BLL.User>.Instance.FindSimpleUsersByCompany(company.ID.ToString());
                foreach (var user in users)
                {
                    var contact = new NotifyContactInfo();
                    // The display name falls back to the account Name when FullName is null or
                    // empty, e.g. FullName "" and Name "li" gives "li".
                    contact.ContactName = string.IsNullOrEmpty(user.FullName) ? user.Name : user.FullName;
                    contact.Email = user.Email;
                    contact.Mobile = user.MobilePhone;
                    // The user ID is converted to a string, while customer and address contacts
                    // assign their ID directly.
                    contact.ID = user.ID.ToString();
                    node.ContactList.Add(contact);
                } 
                // A company node is added even when it has no users, so empty companies still show
                // as categories.
                nodeInfo.Children.Add(node);
            }
            return nodeInfo;
        }
             
        /// <summary> 
        /// 获取客户联系人 
        /// </summary> 
        /// <returns></returns> 
        public NotifyNodeInfo GetCustomerContactList()
        {
            NotifyNodeInfo nodeInfo;
            nodeInfo = new NotifyNodeInfo();

            nodeInfo.Category = MELNEMEX.Framework.Commons.ResourceUtil.GetText(2060394);
            // Every customer is loaded, then FindByCustomer runs once for each customer, so the
            // query count grows with the number of customers.
            var customers = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetAll();

            foreach(var customer in customers)
            {
                var node = new NotifyNodeInfo();
                node.Category = customer.Name;
                var contacts = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Contact>.Instance.FindByCustomer(customer.ID);
                foreach (var item in contacts)
                {
                    var contact = new NotifyContactInfo();
                    contact.ContactName = item.Name;
                    contact.Email = item.Email;
                    contact.Mobile = item.Mobile;
                    // Note is copied for customer and address contacts, but the staff list above
                    // leaves it unset.
                    contact.Note = item.Note;
                    contact.ID = item.ID;
                    node.ContactList.Add(contact);
                }
                nodeInfo.Children.Add(node);
            }

            return nodeInfo;
        }
         
        /// <summary> 
        /// 获取地址组联系人 
        /// </summary> 
        /// <param name="creator"></param> 
        /// <returns></returns> 
        public NotifyNodeInfo GetAddressContactList(AddressType addressType, string creator = null)
        {
            NotifyNodeInfo nodeInfo;
            nodeInfo = new NotifyNodeInfo();
            // The root label includes the enum member name of addressType.
            nodeInfo.Category = "地址组联系人" + "(" + addressType.ToString();

            // creator is forwarded to the group query and defaults to null when omitted.
            var groups = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.AddressGroup>.Instance.GetAllWithAddressType(addressType, creator);

            foreach (var group in groups)
            {
                var node = new NotifyNodeInfo();
                node.Category = group.Name;

                var addresses = new List<AddressInfo>();
                // Personal groups are resolved by creator plus group name; any other type uses the
                // public lookup by group name alone.
                if(addressType == AddressType.个人)
                { 
                    addresses = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Address>.Instance.FindByGroupName(creator, group.Name);
                }
                else
                {
                    addresses = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Address>.Instance.FindByGroupNamePublic(group.Name);
                }
                
                foreach (var item in addresses)
                {
                    var contact = new NotifyContactInfo();
                    contact.ContactName = item.Name;
                    contact.Email = item.Email;
                    contact.Mobile = item.Mobile;
                    contact.Note = item.Note;
                    contact.ID = item.ID;
                    node.ContactList.Add(contact);
                }
                // Each group node is added even if its address list is empty.
                nodeInfo.Children.Add(node);
            }

            return nodeInfo;
        }
    }
}
