using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 功能树的节点: a function with the functions under it.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class FunctionNodeInfo : FunctionInfo
    {
        public FunctionNodeInfo()
        {
            Children = new List<FunctionNodeInfo>();
        }

        public FunctionNodeInfo(FunctionInfo info) : this()
        {
            ID = info.ID;
            PID = info.PID;
            Name = info.Name;
            ControlID = info.ControlID;
            SystemType_ID = info.SystemType_ID;
            SortCode = info.SortCode;
        }

        [DataMember]
        public List<FunctionNodeInfo> Children { get; set; }
    }
}
