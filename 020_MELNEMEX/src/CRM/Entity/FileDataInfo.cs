/*
 * Holds one attachment record tied to a customer, as a data contract whose properties each wrap a
 * private field with no validation. The constructor gives the record's ID and its attachment GUID
 * fresh, separate GUID strings, then passes the new instance to the inherited Init. Code that
 * loads an existing record must overwrite both values after construction. String fields start null
 * and the two DateTime fields start at DateTime.MinValue until set.
 */
using System;
using System.Runtime.Serialization;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// With DataContract, only members marked DataMember are serialized; all fourteen properties
    /// carry that mark, so their values travel through the properties rather than the private
    /// fields.
    /// </summary>
    [DataContractAttribute]
    public class FileDataInfo : MELNEMEX.Framework.ControlUtil.BaseEntity
    {
        #region Model
        private string _ID;
        private string _Customer_ID;
        private string _HandNo;
        private string _Category;
        private string _Abstract;
        private string _Note;
        private string _AttachGUID;
        private string _Operator;
        private string _Creator;
        /// <summary>
        /// DateTime is a value type, so an unset CreateTime or EditTime reads as DateTime.MinValue,
        /// not null.
        /// </summary>
        private DateTime _CreateTime;
        private string _Editor;
        private DateTime _EditTime;
        private string _Dept_ID;
        private string _Company_ID;

        /// <summary>
        /// 附件信息表
        /// </summary>
        public FileDataInfo()
        {
            // Guid.ToString() with no format argument yields the 36-character hyphenated form, so
            // ID and AttachGUID get unrelated values of the same shape.
            this._ID = Guid.NewGuid().ToString();
            this._AttachGUID = Guid.NewGuid().ToString();
            // Init runs only after both GUIDs are assigned, so the base class sees them already
            // filled in.
            this.Init(this);
        }

        [DataMemberAttribute()]
        public virtual string ID
        {
            get { return _ID; }
            // Assigning ID replaces the generated GUID outright, and any string, including null or
            // a duplicate, is accepted.
            set { _ID = value; }
        }
        /// <summary>
        /// 客户ID
        /// </summary>
        [DataMemberAttribute()]
        public virtual string Customer_ID
        {
            set { _Customer_ID = value; }
            get { return _Customer_ID; }
        }
        /// <summary>
        /// 图纸编号
        /// </summary>
        [DataMemberAttribute()]
        public virtual string HandNo
        {
            set { _HandNo = value; }
            get { return _HandNo; }
        }
        /// <summary>
        /// 附件分类
        /// </summary>
        [DataMemberAttribute()]
        public virtual string Category
        {
            set { _Category = value; }
            get { return _Category; }
        }
        /// <summary>
        /// 摘要
        /// </summary>
        [DataMemberAttribute()]
        public virtual string Abstract
        {
            set { _Abstract = value; }
            get { return _Abstract; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMemberAttribute()]
        public virtual string Note
        {
            set { _Note = value; }
            get { return _Note; }
        }
        /// <summary>
        /// 附件ID
        /// </summary>
        [DataMemberAttribute()]
        public virtual string AttachGUID
        {
            // AttachGUID is independent of ID; setting it discards the constructor's value with no
            // check.
            set { _AttachGUID = value; }
            get { return _AttachGUID; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        [DataMemberAttribute()]
        public virtual string Operator
        {
            set { _Operator = value; }
            get { return _Operator; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        [DataMemberAttribute()]
        public virtual string Creator
        {
            set { _Creator = value; }
            get { return _Creator; }
        }
        [DataMemberAttribute()]
        public virtual DateTime CreateTime
        {
            set { _CreateTime = value; }
            get { return _CreateTime; }
        }
        [DataMemberAttribute()]
        public virtual string Editor
        {
            set { _Editor = value; }
            get { return _Editor; }
        }
        [DataMemberAttribute()]
        public virtual DateTime EditTime
        {
            set { _EditTime = value; }
            get { return _EditTime; }
        }
        /// <summary>
        /// 操作人部门
        /// </summary>
        [DataMemberAttribute()]
        public virtual string Dept_ID
        {
            set { _Dept_ID = value; }
            get { return _Dept_ID; }
        }
        /// <summary>
        /// 操作人公司
        /// </summary>
        [DataMemberAttribute()]
        public virtual string Company_ID
        {
            // Company_ID, like Dept_ID, is a plain string holder, and nothing here links it to
            // Operator.
            set { _Company_ID = value; }
            get { return _Company_ID; }
        }
        #endregion
    }
}
