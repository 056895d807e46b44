using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// A SystemTreeInfo with its child nodes, as the tree screens show it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SystemTreeNodeInfo : SystemTreeInfo
    {
        public SystemTreeNodeInfo()
        {
            Children = new List<SystemTreeNodeInfo>();
        }

        public SystemTreeNodeInfo(SystemTreeInfo info) : this()
        {
            ID = info.ID;
            Category = info.Category;
            TreeName = info.TreeName;
            SpecialTag = info.SpecialTag;
            Visible = info.Visible;
            PID = info.PID;
            Seq = info.Seq;
        }

        [DataMember]
        public List<SystemTreeNodeInfo> Children { get; set; }
    }
}
