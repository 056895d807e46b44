using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 用户信息带上当前登录用户, so that the data layer's operation log knows who saved it.
    /// </summary>
    public partial class SimpleUserInfo : BaseEntity
    {
    }

    /// <summary>
    /// 系统用户（操作员）
    /// </summary>
    public partial class UserInfo : SimpleUserInfo
    {
        public UserInfo()
        {
            this.Birthday = DateTime.Now;
            this.CreateTime = DateTime.Now;
            this.EditTime = DateTime.Now;
        }

        /// <summary>
        /// 上级用户
        /// </summary>
        [DataMember]
        public virtual int PID { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        [DataMember]
        public virtual string Nickname { get; set; }

        /// <summary>
        /// 是否过期
        /// </summary>
        [DataMember]
        public virtual bool IsExpire { get; set; }

        /// <summary>
        /// 职务头衔
        /// </summary>
        [DataMember]
        public virtual string Title { get; set; }

        /// <summary>
        /// 身份证号码
        /// </summary>
        [DataMember]
        public virtual string IdentityCard { get; set; }

        /// <summary>
        /// 办公电话
        /// </summary>
        [DataMember]
        public virtual string OfficePhone { get; set; }

        /// <summary>
        /// 家庭电话
        /// </summary>
        [DataMember]
        public virtual string HomePhone { get; set; }

        /// <summary>
        /// 住址
        /// </summary>
        [DataMember]
        public virtual string Address { get; set; }

        /// <summary>
        /// 办公地址
        /// </summary>
        [DataMember]
        public virtual string WorkAddr { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [DataMember]
        public virtual string Gender { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        [DataMember]
        public virtual DateTime Birthday { get; set; }

        /// <summary>
        /// QQ号码
        /// </summary>
        [DataMember]
        public virtual string QQ { get; set; }

        /// <summary>
        /// 个性签名
        /// </summary>
        [DataMember]
        public virtual string Signature { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        [DataMember]
        public virtual string AuditStatus { get; set; }

        /// <summary>
        /// 自定义字段
        /// </summary>
        [DataMember]
        public virtual string CustomField { get; set; }

        /// <summary>
        /// 默认部门
        /// </summary>
        [DataMember]
        public virtual string Dept_ID { get; set; }

        /// <summary>
        /// 所属公司
        /// </summary>
        [DataMember]
        public virtual string Company_ID { get; set; }

        /// <summary>
        /// 排序码
        /// </summary>
        [DataMember]
        public virtual string SortCode { get; set; }

        /// <summary>
        /// 是否已删除
        /// </summary>
        [DataMember]
        public virtual int Deleted { get; set; }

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
