using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 用户操作日志
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class OperationLogInfo : BaseEntity
    {
        public OperationLogInfo()
        {
            this.CreateTime = DateTime.Now;
        }

        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public virtual int ID { get; set; }

        /// <summary>
        /// 登录用户ID
        /// </summary>
        [DataMember]
        public virtual string User_ID { get; set; }

        /// <summary>
        /// 登录名
        /// </summary>
        [DataMember]
        public virtual string LoginName { get; set; }

        /// <summary>
        /// 真实名称
        /// </summary>
        [DataMember]
        public virtual string FullName { get; set; }

        /// <summary>
        /// 所属公司ID
        /// </summary>
        [DataMember]
        public virtual string Company_ID { get; set; }

        /// <summary>
        /// 所属公司名称
        /// </summary>
        [DataMember]
        public virtual string CompanyName { get; set; }

        /// <summary>
        /// 操作表名称
        /// </summary>
        [DataMember]
        public virtual string TableName { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        [DataMember]
        public virtual string OperationType { get; set; }

        /// <summary>
        /// 日志描述
        /// </summary>
        [DataMember]
        public virtual string Note { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        [DataMember]
        public virtual string IPAddress { get; set; }

        /// <summary>
        /// Mac地址
        /// </summary>
        [DataMember]
        public virtual string MacAddress { get; set; }

        /// <summary>
        /// 级别
        /// </summary>
        [DataMember]
        public virtual string Level { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public virtual DateTime CreateTime { get; set; }
    }
}
