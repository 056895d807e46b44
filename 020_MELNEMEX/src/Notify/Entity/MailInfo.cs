/*
 * Holds the data for one email (subject, plain, HTML or RTF body, attachments, embedded items,
 * recipients, sender, read receipt and priority) and does no sending itself. Each property is a
 * plain get/set over its private field, so a value set is read back unchanged. The constructor
 * gives all five lists empty instances, so callers can add to them without null checks. Every
 * public property is a DataMember, and the class is also marked Serializable.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;
using System.Net.Mail;

namespace MELNEMEX.Notify.Entity
{
    /// <summary>
    /// Model class which holds data needed for email
    /// </summary>
    [Serializable]
    [DataContract]
    public class MailInfo
    {
        #region Private Fields Implementations
        //STMP info private properties
        private string _subject;
        private string _body;
        private string _rtfText;
        /// <summary>
        /// Tells a consumer whether Body holds HTML or plain text. The constructor starts it as
        /// false.
        /// </summary>
        private bool _isBodyHtml;
        private List<string> _attachments;
        private List<string> _embedImages;
        private List<LinkedAttachementInfo> _embedObjects;
        /// <summary>
        /// The main recipient is a single string, while the CC and BCC recipients are lists.
        /// </summary>
        private string _toEmail;
        private List<string> recipientCC;
        private List<string> recipientBCC;
        private bool _returnReceipt;

        /// <summary>
        /// FromEmail is the only virtual property, so a subclass can change how the sender is
        /// stored or read.
        /// </summary>
        private string _fromEmail;
        private MailPriority _priority;
        #endregion

        #region Serializable Fields

        /// <summary>
        /// 邮件标题
        /// </summary>
        [DataMember]
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        /// <summary>
        /// 邮件文本内容
        /// </summary>
        [DataMember]
        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }

        /// <summary>
        /// RTF文
        /// </summary>
        [DataMember]
        public string RTFText
        {
            get { return _rtfText;  }
            set { _rtfText = value; }
        }

        /// <summary>
        /// 格式是否为Html
        /// </summary>
        [DataMember]
        public bool IsBodyHtml
        {
            get { return _isBodyHtml; }
            set { _isBodyHtml = value; }
        }

        /// <summary>
        /// 附件列表
        /// </summary>
        [DataMember]
        public List<string> Attachments
        {
            get { return _attachments; }
            set { _attachments = value; }
        }

        /// <summary>
        /// 嵌入图片列表
        /// </summary>
        [DataMember]
        public List<string> EmbedImages
        {
            get { return _embedImages; }
            set { _embedImages = value; }
        }

        /// <summary>
        /// 嵌入附件（通过多格式流）
        /// </summary>
        [DataMember]
        public List<LinkedAttachementInfo> EmbedObjects
        {
            get { return _embedObjects; }
            set { _embedObjects = value; }
        }

        /// <summary>
        /// 接收人
        /// </summary>
        [DataMember]
        public string ToEmail
        {
            get { return _toEmail; }
            set { _toEmail = value; }
        }

        /// <summary>
        /// 抄送人列表
        /// </summary>
        [DataMember]
        public List<string> RecipientCC
        {
            get { return recipientCC; }
            set { recipientCC = value; }
        }

        /// <summary>
        /// 密送人列表
        /// </summary>
        [DataMember]
        public List<string> RecipientBCC
        {
            get { return recipientBCC; }
            set { recipientBCC = value; }
        }

        /// <summary>
        /// 阅读回条
        /// </summary>
        [DataMember]
        public bool ReturnReceipt
        {
            get { return _returnReceipt; }
            set { _returnReceipt = value; }
        }

        /// <summary>
        /// 发件人
        /// </summary>
        [DataMember]
        public virtual string FromEmail
        {
            get { return _fromEmail; }
            set { _fromEmail = value; }
        }

        /// <summary>
        /// default two properties
        /// </summary>
        public MailInfo()
        {
            //init the properties
            _isBodyHtml = false;
            _returnReceipt = false;

            // DataContractSerializer does not run this constructor, so a deserialized instance
            // gets non-null lists only from the incoming data.
            _attachments = new List<string>();
            _embedImages = new List<string>();
            _embedObjects = new List<LinkedAttachementInfo>();
            recipientCC = new List<string>();
            recipientBCC = new List<string>();

            // The To address starts as an empty string, while Subject, Body, RTFText and FromEmail
            // stay null until they are set.
            _toEmail = "";
            // Normal priority is the default unless the caller changes Priority.
            _priority = MailPriority.Normal;
        }

        /// <summary>
        /// 优先级
        /// </summary>
        [DataMember]
        public MailPriority Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }
        #endregion
    }
}
