/*
 * Holds one record's data: a customer link, category, title, content and summary text, start and
 * end times, contact details, the visiting operator, and creator, editor, department and company
 * values. It is marked for data-contract serialization, so the public properties rather than the
 * private fields are what gets serialized. The constructor gives each new instance its own ID and
 * attachment GUID and empty contact strings. Every property is a virtual, unchecked pass-through
 * to its backing field.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;
namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// VisitInfo
    /// [Comments:拜访记录]
    /// </summary>
    [DataContract]
    public class VisitInfo : BaseEntity
    {
        #region Model
        /// <summary>
        /// Because only the DataMember properties are serialized, renaming a field changes nothing
        /// on the wire, but renaming a property changes the serialized member name.
        /// </summary>
        private string id;
        private string customer_id;
        private string handno;
        private string category;
        private string title;
        private string content;
        private string note;
        private string attachguid;
        /// <summary>
        /// Neither time is set in the constructor, so both stay DateTime.MinValue until assigned,
        /// and nothing keeps endtime at or after starttime.
        /// </summary>
        private DateTime starttime;
        private DateTime endtime;
        private string contact;
        private string contactphone;
        private string contactmobile;
        private string address;
        /// <summary>
        /// The underscore is needed because operator is a C# keyword and cannot be used as a plain
        /// identifier.
        /// </summary>
        private string _operator;
        private string creator;
        /// <summary>
        /// Audit times are not filled in automatically; like the visit times they read as
        /// DateTime.MinValue until a caller sets them.
        /// </summary>
        private DateTime createtime;
        private string editor;
        private DateTime edittime;
        private string dept_id;
        private string company_id;

        /// <summary>
        /// 产生一个新的实体
        /// </summary>
        public VisitInfo()
        {
            // NewGuid().ToString() uses the default hyphenated format, a 36-character string. This
            // gives an unsaved record its own key, which a caller can still overwrite when loading
            // stored data.
            ID = Guid.NewGuid().ToString();
            // A second, separate GUID, so the attachment key never equals the record ID unless a
            // caller later sets it that way.
            AttachGUID = Guid.NewGuid().ToString();
            // This writes the field directly, so an override of the ContactPhone setter does not
            // run here. The Contact and ContactMobile lines below go through their virtual
            // setters, so overrides of those two do run during construction.
            contactphone = "";
            // Only the three contact fields start as empty strings. All other string fields, such
            // as Address and Title, start as null.
            Contact = "";
            ContactMobile = "";
        }
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public virtual string ID
        {
            // The setter accepts null or any string without checks, so a caller can clear the key
            // that the constructor generated.
            set { id = value; }
            get { return id; }
        }
        /// <summary>
        /// 客户ID
        /// </summary>
        [DataMember]
        public virtual string Customer_ID
        {
            set { customer_id = value; }
            get { return customer_id; }
        }
        /// <summary>
        /// 手写单号
        /// </summary>
        [DataMember]
        public virtual string HandNo
        {
            set { handno = value; }
            get { return handno; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        [DataMember]
        public virtual string Category
        {
            set { category = value; }
            get { return category; }
        }
        /// <summary>
        /// 标题
        /// </summary>
        [DataMember]
        public virtual string Title
        {
            set { title = value; }
            get { return title; }
        }
        /// <summary>
        /// 内容
        /// </summary>
        [DataMember]
        public virtual string Content
        {
            set { content = value; }
            get { return content; }
        }
        /// <summary>
        /// 总结
        /// </summary>
        [DataMember]
        public virtual string Note
        {
            set { note = value; }
            get { return note; }
        }
        /// <summary>
        /// 附件GUID
        /// </summary>
        [DataMember]
        public virtual string AttachGUID
        {
            // Replacing this value, for example when rehydrating a stored record, drops the GUID
            // that the constructor generated.
            set { attachguid = value; }
            get { return attachguid; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        public virtual DateTime StartTime
        {
            set { starttime = value; }
            get { return starttime; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember]
        public virtual DateTime EndTime
        {
            set { endtime = value; }
            get { return endtime; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember]
        public virtual string Contact
        {
            set { contact = value; }
            get { return contact; }
        }
        /// <summary>
        /// 电话
        /// </summary>
        [DataMember]
        public virtual string ContactPhone
        {
            set { contactphone = value; }
            get { return contactphone; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        [DataMember]
        public virtual string ContactMobile
        {
            set { contactmobile = value; }
            get { return contactmobile; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        [DataMember]
        public virtual string Address
        {
            set { address = value; }
            get { return address; }
        }
        /// <summary>
        /// 拜访人
        /// </summary>
        [DataMember]
        public virtual string Operator
        {
            // Exposes the underscored field under a name that is not a keyword, so the serialized
            // member is named Operator.
            set { _operator = value; }
            get { return _operator; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        public virtual string Creator
        {
            set { creator = value; }
            get { return creator; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public virtual DateTime CreateTime
        {
            set { createtime = value; }
            get { return createtime; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        public virtual string Editor
        {
            set { editor = value; }
            get { return editor; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public virtual DateTime EditTime
        {
            set { edittime = value; }
            get { return edittime; }
        }
        /// <summary>
        /// 部门ID
        /// </summary>
        [DataMember]
        public virtual string Dept_ID
        {
            set { dept_id = value; }
            get { return dept_id; }
        }
        /// <summary>
        /// 公司分区
        /// </summary>
        [DataMember]
        public virtual string Company_ID
        {
            // Like Dept_ID, this is an unvalidated string; null is kept as null.
            set { company_id = value; }
            get { return company_id; }
        }
        #endregion Model

    }
}
