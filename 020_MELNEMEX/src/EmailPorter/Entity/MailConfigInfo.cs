using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.EmailPorter.Entity
{
    /// <summary>
    /// 邮箱账号配置: the SMTP and POP3 servers of one mailbox and its log-in.
    /// </summary>
    [DataContract]
    public class MailConfigInfo : BaseEntity
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public int Company_ID { get; set; }
        [DataMember] public int User_ID { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string LoginId { get; set; }
        [DataMember] public string Password { get; set; }
        [DataMember] public string SmtpServer { get; set; }
        [DataMember] public int SmtpPort { get; set; }
        [DataMember] public string Pop3Server { get; set; }
        [DataMember] public int Pop3Port { get; set; }
        [DataMember] public bool UseSSL { get; set; }
        /// <summary>The company's or user's default mailbox.</summary>
        [DataMember] public bool IsDefault { get; set; }
        /// <summary>Taken by a running task of the service (receiving into this mailbox).</summary>
        [DataMember] public bool CheckOut { get; set; }
    }

    /// <summary>
    /// 统一发件设置: what every mail of a company (or user) sent through a send job carries.
    /// </summary>
    [DataContract]
    public class MailUnifiedConfigInfo : BaseEntity
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public int Company_ID { get; set; }
        [DataMember] public int User_ID { get; set; }
        [DataMember] public string NofityEmail { get; set; }
        [DataMember] public string HtmlAlternateText { get; set; }
        [DataMember] public string EmailTail { get; set; }
        [DataMember] public string UnifiedReplyTo { get; set; }
        [DataMember] public string UnifiedDisplayName { get; set; }
    }

    /// <summary>
    /// 待发邮件: a mail queued in the database for the service to send.
    /// </summary>
    [DataContract]
    public class MailSendInfo : BaseEntity
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public int Company_ID { get; set; }
        [DataMember] public int User_ID { get; set; }
        [DataMember] public string MailConfig_ID { get; set; }
        [DataMember] public string Title { get; set; }
        [DataMember] public string MailBody { get; set; }
        /// <summary>Addresses separated by ';' or ',', each "Name&lt;address&gt;" or a plain address.</summary>
        [DataMember] public string Receivers { get; set; }
        [DataMember] public string CarbonCopy { get; set; }
        [DataMember] public bool UseMultiSendJob { get; set; }
        /// <summary>0 queued, 1 sent, 2 failed.</summary>
        [DataMember] public int Status { get; set; }
        [DataMember] public string ErrorMessage { get; set; }
        [DataMember] public bool CheckOut { get; set; }
        [DataMember] public DateTime CreateTime { get; set; }
        [DataMember] public DateTime SendTime { get; set; }
    }

    /// <summary>
    /// 待发邮件的附件
    /// </summary>
    [DataContract]
    public class MailAttachInfo : BaseEntity
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public int MailSend_ID { get; set; }
        /// <summary>The name the file is stored under at the configured AttachmentUrl.</summary>
        [DataMember] public string RealFilename { get; set; }
        /// <summary>The name the recipient sees.</summary>
        [DataMember] public string Filename { get; set; }
    }

    /// <summary>
    /// 收到的邮件
    /// </summary>
    [DataContract]
    public class MailReceiveInfo : BaseEntity
    {
        public MailReceiveInfo()
        {
            AttachGUID = Guid.NewGuid().ToString();
        }

        [DataMember] public int ID { get; set; }
        [DataMember] public int Company_ID { get; set; }
        [DataMember] public int User_ID { get; set; }
        [DataMember] public int MailConfig_ID { get; set; }
        [DataMember] public string Email { get; set; }
        /// <summary>The message's unique ID on the POP3 server.</summary>
        [DataMember] public string MailUid { get; set; }
        [DataMember] public string MailFrom { get; set; }
        [DataMember] public string Senders { get; set; }
        [DataMember] public string CarbonCopy { get; set; }
        [DataMember] public string Title { get; set; }
        [DataMember] public string MailBody { get; set; }
        [DataMember] public DateTime SendDate { get; set; }
        [DataMember] public DateTime ReceivedDate { get; set; }
        [DataMember] public string AttachGUID { get; set; }
        /// <summary>Marked to be deleted from the server by the service.</summary>
        [DataMember] public bool ToDelete { get; set; }
        /// <summary>0 on the server, 1 deleted from it, 2 deleting it failed.</summary>
        [DataMember] public int DeleteStatus { get; set; }
        [DataMember] public bool CheckOut { get; set; }
    }

    /// <summary>One mail to send with the mailbox and unified settings it is sent with.</summary>
    public class MailSendConfigInfo
    {
        public MailSendConfigInfo(MailSendInfo mailSendInfo, MailConfigInfo mailConfigInfo, MailUnifiedConfigInfo mailUnifiedConfigInfo)
        {
            MailSendInfo = mailSendInfo;
            MailConfigInfo = mailConfigInfo;
            MailUnifiedConfigInfo = mailUnifiedConfigInfo;
        }

        public MailSendInfo MailSendInfo { get; private set; }
        public MailConfigInfo MailConfigInfo { get; private set; }
        public MailUnifiedConfigInfo MailUnifiedConfigInfo { get; private set; }
    }

    /// <summary>The server UIDs of the mails to delete from one mailbox.</summary>
    public class MailDeleteConfigInfo
    {
        public MailDeleteConfigInfo(List<string> toDeleteList, MailConfigInfo mailConfigInfo)
        {
            ToDeleteList = toDeleteList;
            MailConfigInfo = mailConfigInfo;
        }

        public List<string> ToDeleteList { get; private set; }
        public MailConfigInfo MailConfigInfo { get; private set; }
    }
}
