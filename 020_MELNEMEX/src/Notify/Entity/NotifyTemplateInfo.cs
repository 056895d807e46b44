/*
 * Holds a message template as a WCF data contract: its identity, kind, category, title, body and
 * attachment text, plus who edited it, when it was added and which department and company it
 * belongs to. Each public property reads and writes one private backing field. Only the properties
 * carry DataMember, so they are what DataContractSerializer writes and reads.
 */
using MELNEMEX.Framework.Commons;
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Attachment.Entity;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.Notify.Entity
{
    /// <summary>
    /// 消息模板
    /// </summary>
    [DataContract]
    public class NotifyTemplateInfo : BaseEntity
    {
        /// <summary>
        /// 消息模板主键
        /// </summary>
        private string _NotifyTemplateId;

        /// <summary>
        /// 0：SMS,1：消息，2：短信
        /// </summary>
        private TemplateType _TemplateType;

        /// <summary>
        /// 模板类型
        /// </summary>
        private string _Category;

        /// <summary>
        /// 消息标题
        /// </summary>
        private string _Title;

        /// <summary>
        /// 消息正文
        /// </summary>
        private string _Content;

        /// <summary>
        /// 消息附件
        /// </summary>
        private string _Attachments;

        /// <summary>
        /// 是否系统内置
        /// </summary>
        private int _IsSystem;

        /// <summary>
        /// 编辑人
        /// </summary>
        private string _Editor;

        /// <summary>
        /// 记录新增时间
        /// </summary>
        private System.DateTime _AddTime;

        /// <summary>
        /// 部门ID
        /// </summary>
        private string _Dept_ID;

        /// <summary>
        /// 公司ID
        /// </summary>
        private string _Company_ID;


        /// <summary>
        /// 消息模板主键
        /// </summary>
        [DataMember]
        public virtual string ID
        {
            // A new instance already has a fresh Guid string here, so an object whose ID is never
            // assigned still carries a distinct key.
            get { return _NotifyTemplateId; }
            set { _NotifyTemplateId = value; }
        }
        /// <summary>
        /// 0：SMS,1：消息，2：短信
        /// </summary>
        [DataMember]
        public virtual TemplateType TemplateType
        {
            // Defaults to TemplateType.SMS from the constructor when not assigned.
            get { return _TemplateType; }
            set { _TemplateType = value; }
        }
        /// <summary>
        /// 模板类型
        /// </summary>
        [DataMember]
        public virtual string Category
        {
            get { return _Category; }
            set { _Category = value; }
        }
        /// <summary>
        /// 消息标题
        /// </summary>
        [DataMember]
        public virtual string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        /// <summary>
        /// 消息正文
        /// </summary>
        [DataMember]
        public virtual string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }
        /// <summary>
        /// 消息附件
        /// </summary>
        [DataMember]
        public virtual string Attachments
        {
            get { return _Attachments; }
            set { _Attachments = value; }
        }
        /// <summary>
        /// 是否系统内置
        /// </summary>
        [DataMember]
        public virtual int IsSystem
        {
            // Kept as an int rather than a bool; the constructor starts it at 0.
            get { return _IsSystem; }
            set { _IsSystem = value; }
        }
        /// <summary>
        /// 编辑人
        /// </summary>
        [DataMember]
        public virtual string Editor
        {
            get { return _Editor; }
            set { _Editor = value; }
        }
        /// <summary>
        /// 记录新增时间
        /// </summary>
        [DataMember]
        public virtual System.DateTime AddTime
        {
            // Set to local time, not UTC, when the object is constructed.
            get { return _AddTime; }
            set { _AddTime = value; }
        }
        /// <summary>
        /// 部门ID
        /// </summary>
        [DataMember]
        public virtual string Dept_ID
        {
            // Department and company ids are plain strings with no default, so both stay null
            // until assigned.
            get { return _Dept_ID; }
            set { _Dept_ID = value; }
        }
        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]
        public virtual string Company_ID
        {
            get { return _Company_ID; }
            set { _Company_ID = value; }
        }
        /// <summary>
        /// DataContractSerializer does not call this constructor when it deserializes. These
        /// defaults apply only to objects created in code, and a received object keeps whatever
        /// values the payload held.
        /// </summary>
        public NotifyTemplateInfo()
        {
            // ToString gives the hyphenated 36-character Guid form.
            _NotifyTemplateId = Guid.NewGuid().ToString();
            _TemplateType = TemplateType.SMS;
            _IsSystem = 0;
            _AddTime = System.DateTime.Now;

        }
    }
}
