using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 角色在菜单窗体上可用的按钮
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class MenuPermissionInfo : BaseEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public virtual int ID { get; set; }

        /// <summary>
        /// 角色
        /// </summary>
        [DataMember]
        public virtual int Role_ID { get; set; }

        /// <summary>
        /// 菜单
        /// </summary>
        [DataMember]
        public virtual string Menu_ID { get; set; }

        /// <summary>
        /// 按钮位置
        /// </summary>
        [DataMember]
        public virtual string ButtonPosition { get; set; }

        /// <summary>
        /// 按钮校验码
        /// </summary>
        [DataMember]
        public virtual string ButtonVerifyCode { get; set; }
    }
}
