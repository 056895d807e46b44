using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 登录IP黑白名单
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class BlackIPInfo : BaseEntity
    {
        public BlackIPInfo()
        {
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public virtual int ID { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        [DataMember]
        public virtual string IP { get; set; }

        /// <summary>
        /// 授权类型
        /// </summary>
        [DataMember]
        public virtual AuthrizeType Auth { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        [DataMember]
        public virtual string Description { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        [DataMember]
        public virtual bool isopen { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        public virtual string Creator { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        [DataMember]
        public virtual string Creator_ID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public virtual DateTime CreateTime { get; set; }
    }
}
