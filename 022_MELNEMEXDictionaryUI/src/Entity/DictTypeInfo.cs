using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Dictionary.Entity
{
    /// <summary>
    /// 字典类型
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class DictTypeInfo : BaseEntity
    {
        public DictTypeInfo()
        {
            this.LastUpdated = DateTime.Now;
        }

        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public virtual string ID { get; set; }

        /// <summary>
        /// 上级类型
        /// </summary>
        [DataMember]
        public virtual string PID { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public virtual string Remark { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [DataMember]
        public virtual string Seq { get; set; }

        /// <summary>
        /// 编辑者
        /// </summary>
        [DataMember]
        public virtual string Editor { get; set; }

        /// <summary>
        /// 编辑时间
        /// </summary>
        [DataMember]
        public virtual DateTime LastUpdated { get; set; }
    }
}
