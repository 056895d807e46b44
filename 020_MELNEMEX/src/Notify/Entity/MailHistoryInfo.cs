/*
 * Data-contract entity holding one mail history record: subject, body, recipients, copies,
 * attachments, status, error text, editor, time, department and company. The constructor supplies
 * defaults: a fresh GUID string ID, the local creation time and zero for both numeric flags. Every
 * property is a plain virtual get/set over a backing field and is marked DataMember, so all of
 * them are serialized.
 */
#region

using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using MELNEMEX.Framework.ControlUtil;

#endregion

namespace MELNEMEX.Notify.Entity
{
    /// <summary>
    /// 模块 mail历史记录实体类
    /// </summary>
    [DataContract]
    public partial class MailHistoryInfo : BaseEntity
    {
        /// <summary>
        /// DataContractSerializer does not run constructors, so a deserialized record gets its ID,
        /// AddTime and flags only from the serialized data, not from these defaults.
        /// </summary>
        public MailHistoryInfo()
        {
            // Guid.NewGuid().ToString() gives the hyphenated 8-4-4-4-12 hex form, so each new
            // record has a distinct key before it is saved.
            ID = Guid.NewGuid().ToString();
            // DateTime.Now is local time, so stored times depend on the server's time zone.
            AddTime = DateTime.Now;
            // IntStatus starts at 0 while Status stays null; nothing here keeps the numeric and
            // text status in step.
            IntStatus = 0;
            // Per its summary, IsSystem marks a system preset; 0 is the starting value for a new
            // record.
            IsSystem = 0;
        }

         #region private

        /// <summary>
        /// Backing fields perform no validation, so any value, including null strings, is stored as
        /// given.
        /// </summary>
        private string iD;
        private string title;
        private string content;
        private string toEmail;
        private string bcc;
        private string cc;
        private string attachments;
        private int intStatus;
        private string status;
        private string errorMsg;
        private int isSystem;
        private string editor;
        private DateTime addTime;
        private string dept_ID;
        private string company_ID;
        #endregion

        #region property

        /// <summary>
        /// ID has a setter, so loading an existing record can overwrite the GUID assigned in the
        /// constructor.
        /// </summary>
        [DataMember]
        public virtual string ID
        { 
            get{ return iD;} 
            set{ iD = value;} 
        }

        /// <summary>
        /// 邮件主题
        /// </summary>
        [DataMember]
        public virtual string Title
        { 
            get{ return title;} 
            set{ title = value;} 
        }

        /// <summary>
        /// 内容
        /// </summary>
        [DataMember]
        public virtual string Content
        { 
            get{ return content;} 
            set{ content = value;} 
        }

        /// <summary>
        /// 收件人邮箱
        /// </summary>
        [DataMember]
        public virtual string ToEmail
        { 
            get{ return toEmail;} 
            set{ toEmail = value;} 
        }

        /// <summary>
        /// 暗送
        /// </summary>
        [DataMember]
        public virtual string BCC
        { 
            get{ return bcc;} 
            set{ bcc = value;} 
        }

        /// <summary>
        /// 抄送
        /// </summary>
        [DataMember]
        public virtual string CC
        { 
            get{ return cc;} 
            set{ cc = value;} 
        }

        /// <summary>
        /// 附件
        /// </summary>
        [DataMember]
        public virtual string Attachments
        { 
            get{ return attachments;} 
            set{ attachments = value;} 
        }

        [DataMember]
        public virtual int IntStatus
        { 
            get{ return intStatus;} 
            set{ intStatus = value;} 
        }

        [DataMember]
        public virtual string Status
        { 
            get{ return status;} 
            set{ status = value;} 
        }

        /// <summary>
        /// ErrorMsg has no default and stays null unless a caller sets it.
        /// </summary>
        [DataMember]
        public virtual string ErrorMsg
        { 
            get{ return errorMsg;} 
            set{ errorMsg = value;} 
        }

        /// <summary>
        /// 是否系统预设
        /// </summary>
        [DataMember]
        public virtual int IsSystem
        { 
            get{ return isSystem;} 
            set{ isSystem = value;} 
        }

        [DataMember]
        public virtual string Editor
        { 
            get{ return editor;} 
            set{ editor = value;} 
        }

        [DataMember]
        public virtual DateTime AddTime
        { 
            get{ return addTime;} 
            set{ addTime = value;} 
        }

        /// <summary>
        /// 部门id
        /// </summary>
        [DataMember]
        public virtual string Dept_ID
        {
            // Dept_ID and Company_ID get no default in the constructor and stay null until
            // assigned.
            get { return dept_ID; }
            set { dept_ID = value; }
        }

        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]
        public virtual string Company_ID
        {
            get { return company_ID; }
            set { company_ID = value; }
        }
        #endregion
    }
}
