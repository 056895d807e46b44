using System.Collections.Generic;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// 通讯录分组: a group of contacts (a company, a customer, an address-book group) and its sub-groups.
    /// </summary>
    public class NotifyNodeInfo
    {
        public NotifyNodeInfo()
        {
            ContactList = new List<NotifyContactInfo>();
            Children = new List<NotifyNodeInfo>();
        }

        public string Category { get; set; }

        public List<NotifyContactInfo> ContactList { get; private set; }

        public List<NotifyNodeInfo> Children { get; private set; }
    }

    /// <summary>
    /// 通讯录联系人: a person who can be sent mail or SMS.
    /// </summary>
    public class NotifyContactInfo
    {
        public string ID { get; set; }
        public string ContactName { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public string Note { get; set; }
    }
}
