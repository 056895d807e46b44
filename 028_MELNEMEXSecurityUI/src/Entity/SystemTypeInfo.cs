using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 系统类型（子系统）
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class SystemTypeInfo : BaseEntity
    {
        /// <summary>
        /// 系统标识
        /// </summary>
        [DataMember]
        public virtual string OID { get; set; }

        /// <summary>
        /// 系统名称
        /// </summary>
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        [DataMember]
        public virtual string CustomID { get; set; }

        /// <summary>
        /// 授权编码
        /// </summary>
        [DataMember]
        public virtual string Authorize { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public virtual string Note { get; set; }
    }
}
