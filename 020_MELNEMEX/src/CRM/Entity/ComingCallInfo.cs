/*
 * Holds one incoming-call record as a serializable entity: the customer and contact, the calling
 * number and call date, a free-text note, creator and editor audit stamps, and department and
 * company identifiers. Each public virtual property reads and writes its own private field
 * directly. Because the class is marked DataContract and each property DataMember, a
 * DataContractSerializer writes and reads all twelve values.
 */
using System;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.Entity
{
	/// <summary>
	/// ComingCallInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [System.Runtime.Serialization.DataContract]
    public class ComingCallInfo : BaseEntity
	{
		/// <summary>
		/// Sets nothing, so a new instance holds the field defaults: ID is 0, strings are null, and
		/// dates are DateTime.MinValue.
		/// </summary>
		public ComingCallInfo()
        {
        }
        /// <summary>
        /// These private fields carry no DataMember attribute, so serialization goes through the
        /// properties below rather than reading the fields directly.
        /// </summary>
        private int _id;
        private string _customer_id;
        private string _contact;
        private string _callnumber;
        /// <summary>
        /// DateTime is a value type and cannot be null, so an unset date shows up as
        /// DateTime.MinValue, not as an absent value.
        /// </summary>
        private DateTime _calldate;
        private string _note;
        private string _creator;
        private DateTime _createtime;
        private string _editor;
        private DateTime _edittime;
        private string _dept_id;
        private string _company_id;
        /// <summary>
        /// 主键自动编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int ID
        {
            // The setter stores the value without any checks, so a 0, negative or duplicate ID is
            // accepted as given.
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 客户ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string Customer_ID
        {
            // A null or empty string is stored as it is.
            set { _customer_id = value; }
            get { return _customer_id; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string Contact
        {
            set { _contact = value; }
            get { return _contact; }
        }
        /// <summary>
        /// 来电号码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string CallNumber
        {
            set { _callnumber = value; }
            get { return _callnumber; }
        }
        /// <summary>
        /// 来电日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual DateTime CallDate
        {
            set { _calldate = value; }
            get { return _calldate; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string Creator
        {
            set { _creator = value; }
            get { return _creator; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual DateTime CreateTime
        {
            // Nothing in this class fills in the audit times, so callers must set CreateTime and
            // EditTime.
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string Editor
        {
            set { _editor = value; }
            get { return _editor; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual DateTime EditTime
        {
            set { _edittime = value; }
            get { return _edittime; }
        }
        /// <summary>
        /// 部门编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string Dept_ID
        {
            // This is a plain string, so a null value is allowed.
            set { _dept_id = value; }
            get { return _dept_id; }
        }
        /// <summary>
        /// 公司标识ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string Company_ID
        {
            // Stored exactly as given, with no trimming or format check.
            set { _company_id = value; }
            get { return _company_id; }
        }
	}
}
