using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 功能（权限控制点）
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class FunctionInfo : BaseEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public virtual string ID { get; set; }

        /// <summary>
        /// 上级功能
        /// </summary>
        [DataMember]
        public virtual string PID { get; set; }

        /// <summary>
        /// 功能名称
        /// </summary>
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// 控制标识
        /// </summary>
        [DataMember]
        public virtual string ControlID { get; set; }

        /// <summary>
        /// 系统编号
        /// </summary>
        [DataMember]
        public virtual string SystemType_ID { get; set; }

        /// <summary>
        /// 排序码
        /// </summary>
        [DataMember]
        public virtual string SortCode { get; set; }
    }
}
