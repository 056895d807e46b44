using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// A CustomerGroupInfo with its child nodes, as the tree screens show it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CustomerGroupNodeInfo : CustomerGroupInfo
    {
        public CustomerGroupNodeInfo()
        {
            Children = new List<CustomerGroupNodeInfo>();
        }

        public CustomerGroupNodeInfo(CustomerGroupInfo info) : this()
        {
            ID = info.ID;
            PID = info.PID;
            HandNo = info.HandNo;
            Name = info.Name;
            Note = info.Note;
            Creator = info.Creator;
            CreateTime = info.CreateTime;
            Editor = info.Editor;
            EditTime = info.EditTime;
            Dept_ID = info.Dept_ID;
            Company_ID = info.Company_ID;
        }

        [DataMember]
        public List<CustomerGroupNodeInfo> Children { get; set; }
    }
}
