using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 功能菜单
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class MenuInfo : BaseEntity
    {
        public MenuInfo()
        {
            this.CreateTime = DateTime.Now;
            this.EditTime = DateTime.Now;
        }

        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public virtual string ID { get; set; }

        /// <summary>
        /// 上级菜单
        /// </summary>
        [DataMember]
        public virtual string PID { get; set; }

        /// <summary>
        /// 显示名称
        /// </summary>
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        [DataMember]
        public virtual string Icon { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [DataMember]
        public virtual string Seq { get; set; }

        /// <summary>
        /// 功能控制标识
        /// </summary>
        [DataMember]
        public virtual string FunctionId { get; set; }

        /// <summary>
        /// 是否可见
        /// </summary>
        [DataMember]
        public virtual int Visible { get; set; }

        /// <summary>
        /// 窗体类型
        /// </summary>
        [DataMember]
        public virtual string WinformType { get; set; }

        /// <summary>
        /// 网页链接
        /// </summary>
        [DataMember]
        public virtual string Url { get; set; }

        /// <summary>
        /// 网页图标
        /// </summary>
        [DataMember]
        public virtual string WebIcon { get; set; }

        /// <summary>
        /// 系统编号
        /// </summary>
        [DataMember]
        public virtual string SystemType_ID { get; set; }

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

        /// <summary>
        /// 编辑人
        /// </summary>
        [DataMember]
        public virtual string Editor { get; set; }

        /// <summary>
        /// 编辑人ID
        /// </summary>
        [DataMember]
        public virtual string Editor_ID { get; set; }

        /// <summary>
        /// 编辑时间
        /// </summary>
        [DataMember]
        public virtual DateTime EditTime { get; set; }
    }
}
