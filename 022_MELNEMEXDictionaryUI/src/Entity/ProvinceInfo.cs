using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Dictionary.Entity
{
    /// <summary>
    /// 省份
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class ProvinceInfo : BaseEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public virtual int ID { get; set; }

        /// <summary>
        /// 省份名称
        /// </summary>
        [DataMember]
        public virtual string ProvinceName { get; set; }
    }
}
