/*
 * Downloads messages from a POP3 mailbox with the LumiSoft client and stores each new one as a
 * MailReceiveInfo record, then uploads its attachments through the FileUpload business object,
 * linked to the new record's ID. A Pop3Helper is built either from raw connection settings or from
 * a MailConfigInfo, and only the latter also fills the company, user, email and config ID that are
 * copied onto every stored record. Receive does a whole run in one call: connect, log in, walk the
 * message list, parse the headers, then parse the full message, insert it, save its attachments,
 * and disconnect. A failure in one message is logged through LogTextHelper and the loop moves on,
 * until more than ten such failures stop it.
 */
using System;
using System.Text;

using LumiSoft.Net.POP3.Client;
using LumiSoft.Net.Mail;
using LumiSoft.Net.MIME;
using LumiSoft.Net.Log;
using LumiSoft.Net;
using System.IO;
using MELNEMEX.EmailPorter.Entity;
using MELNEMEX.EmailPorter.BLL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.EmailPorter.IDAO;
using MELNEMEX.Attachment.BLL;
using MELNEMEX.Attachment.Entity;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.PlugInService
{
    /// <summary>
    /// Holds one mailbox's connection settings and the owner values stamped on saved records;
    /// Receive reads these fields and keeps nothing else between calls.
    /// </summary>
    public class Pop3Helper
    {
        /// <summary>
        /// 邮件POP3服务器
        /// </summary>
        private string _Pop3Server;
        /// <summary>
        /// 邮件POP3服务器端口
        /// </summary>
        private int _Pop3Port;
        /// <summary>
        /// 是否安全连接
        /// </summary>
        private Boolean _UseSsl;
        /// <summary>
        ///邮箱地址
        /// </summary>
        private string _Username;
        /// <summary>
        /// 邮箱登陆密码
        /// </summary>
        private string _Password;
        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 账户名
        /// </summary>
        string _Email;
        /// <summary>
        /// 邮箱配置信息ID
        /// </summary>
        int _MailConfigId = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pop3Server"></param>
        /// <param name="pop3Port"></param>
        /// <param name="pop3UseSsl"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        public Pop3Helper(string pop3Server, int pop3Port, bool pop3UseSsl, string username, string password)
        {
            // Only connection settings are set here, so CompanyId and UserId stay 0 unless
            // assigned through their properties, _Email stays null and _MailConfigId stays 0;
            // those values go into every record and into the duplicate check in Receive.
            this._Pop3Server = pop3Server;
            this._Pop3Port = pop3Port;
            this._UseSsl = pop3UseSsl;
            this._Username = username;
            this._Password = password;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="configInfo"></param>
        public Pop3Helper(MailConfigInfo configInfo)
        {
            // LoginId, not Email, is the name used to log in; Email is kept separately and only
            // written to each record.
            this._Pop3Server = configInfo.Pop3Server;
            this._Pop3Port = configInfo.Pop3Port;
            this._UseSsl = configInfo.UseSSL;
            this._Username = configInfo.LoginId;
            this._Password = configInfo.Password;

            // These owner values are stamped on each record that Receive saves, and ID also scopes
            // the UID duplicate check to this mailbox configuration.
            this.CompanyId = configInfo.Company_ID;
            this.UserId = configInfo.User_ID;
            this._Email = configInfo.Email;
            this._MailConfigId = configInfo.ID;

        }
        /// <summary>
        /// 在类中定义一个函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void WriteLog(object sender, WriteLogEventArgs e)
        {
            // Fits the signature of a handler for LumiSoft logger write events and only echoes the
            // entry's text to standard output.
            Console.WriteLine(e.LogEntry.Text);
        }

        /// <summary>
		/// 接收POP3服务器上的Eamil
		/// </summary>
		public void Receive()
        {

            // The using block disposes the client even if Connect or Login throws; those two calls
            // sit outside the per-message try, so a connection or login failure propagates to the
            // caller of Receive.
            using (POP3_Client pop3Client = new POP3_Client())
            {


                pop3Client.Logger = new LumiSoft.Net.Log.Logger();
                pop3Client.Connect(_Pop3Server, _Pop3Port, _UseSsl);
                pop3Client.Login(_Username, _Password);
                // errMsg is reused for every log line, and mailcount counts only messages whose
                // processing reached the outer catch, not messages saved.
                String errMsg = "";
                int mailcount = 0;
                foreach (POP3_ClientMessage message in pop3Client.Messages)
                {
                    try
                    {
                        if (message == null) continue;
                        // Messages whose UID is already stored for this mailbox are skipped before
                        // anything is downloaded, so a message saved on an earlier run is never
                        // inserted twice; the UID is also written to MailUid below for this check.
                        if (BLLFactory<MailReceive>.Instance.CheckMailExist(message.UID, _MailConfigId)) continue;
                        MailReceiveInfo mailReceiveInfo = new MailReceiveInfo();

                        string messageLog = message.HeaderToString();

                        // Only the header text is parsed here, re-encoded as UTF-8 bytes, to read
                        // sender, recipients, date and subject; the full message is fetched and
                        // parsed separately below.
                        Mail_Message msg = Mail_Message.ParseFromByte(Encoding.UTF8.GetBytes(message.HeaderToString()));
                        if (msg == null) continue;
                        #region 发件人
                        if (msg.From != null)
                        {
                            string address1 = msg.From[0].DisplayName;
                            string address2 = msg.From[0].Address;
                            if (!string.IsNullOrEmpty(address1))
                            {
                                mailReceiveInfo.MailFrom = String.Format("{0}<{1}>", address1, address2);
                            }
                            else
                            {
                                mailReceiveInfo.MailFrom = String.Format("{0}", address2);
                            }
                        }
                        #endregion
                        #region 收件人
                        if (msg.To != null)
                        {
                            StringBuilder sbAddress = new StringBuilder();
                            Mail_t_Mailbox[] toArray = msg.To.Mailboxes;
                            for (int i = 0; i < toArray.Length; i++)
                            {
                                Mail_t_Mailbox m = toArray[i];
                                string address1 = m.DisplayName;
                                string address2 = m.Address;
                                if (!string.IsNullOrEmpty(address1))
                                {
                                    sbAddress.AppendFormat("{0}<{1}>;", address1, address2);
                                }
                                else
                                {
                                    sbAddress.AppendFormat("{0};", address2);
                                }
                            }
                            mailReceiveInfo.Senders = sbAddress.ToString().Trim(new char[] { ';' });
                        }
                        #endregion
                        #region 抄送人
                        if (msg.Cc != null)
                        {
                            StringBuilder sbAddress = new StringBuilder();
                            // Same joining as for To, applied to the Cc list and stored in
                            // CarbonCopy; with no Cc header the field is left unset.
                            Mail_t_Mailbox[] toArray = msg.Cc.Mailboxes;
                            for (int i = 0; i < toArray.Length; i++)
                            {
                                Mail_t_Mailbox m = toArray[i];
                                string address1 = m.DisplayName;
                                string address2 = m.Address;
                                if (!string.IsNullOrEmpty(address1))
                                {
                                    sbAddress.AppendFormat("{0}<{1}>;", address1, address2);
                                }
                                else
                                {
                                    sbAddress.AppendFormat("{0};", address2);
                                }
                            }
                            mailReceiveInfo.CarbonCopy = sbAddress.ToString().Trim(new char[] { ';' });
                        }
                        #endregion

                        // ReceivedDate is the local time this run saved the message, not a value
                        // from the headers.
                        mailReceiveInfo.ReceivedDate = System.DateTime.Now;
                        mailReceiveInfo.Company_ID = CompanyId;
					    mailReceiveInfo.User_ID = UserId;
                        mailReceiveInfo.Email = _Email;
                        mailReceiveInfo.MailConfig_ID = _MailConfigId;

                        mailReceiveInfo.MailUid = message.UID;

                        
                        // If reading the Date header throws, the send date falls back to the
                        // current local time and the failure is logged, so the message is still
                        // saved and its attachment folder uses today's date.
                        try
                        {
                            mailReceiveInfo.SendDate = msg.Date;
                        }

                        catch (Exception ex)
                        {
                            mailReceiveInfo.SendDate = Convert.ToDateTime(DateTime.Now);
                            errMsg = string.Format("邮箱:{0},主题:{1},转换发送时间出错", _Username, msg.Subject);
                            LogTextHelper.Error(errMsg, ex);
                        }
                        mailReceiveInfo.Title = msg.Subject;
                        //添加邮件主文
                        byte[] byteMessage = message.MessageToByte();
                        // The full raw message is parsed a second time; if this returns null,
                        // nothing is inserted for the message and no attachments are saved.
                        Mail_Message msgMessageSource = Mail_Message.ParseFromByte(byteMessage);
                        if (msgMessageSource != null)
                        {
                            // Plain text is the default body; a non-empty HTML body replaces it,
                            // and an exception while reading the HTML leaves the plain text in
                            // place.
                            mailReceiveInfo.MailBody = msgMessageSource.BodyText;
                            try
                            {
                                if (!String.IsNullOrEmpty(msgMessageSource.BodyHtmlText))
                                {
                                    mailReceiveInfo.MailBody = msgMessageSource.BodyHtmlText;
                                }
                            }
                            catch { }

                            // insertid stays -1 when Insert2 throws, and any value of 0 or less
                            // skips the attachments, because each attachment is owned by the saved
                            // record's ID.
                            int insertid = -1;
                            try
                            {
                                insertid = BLLFactory<MailReceive>.Instance.Insert2(mailReceiveInfo);
                            }
                            catch (Exception ex)
                            {
                                errMsg = string.Format("邮箱:{0},主题:{1},保存邮件信息出错", _Username, msg.Subject);
                                LogTextHelper.Error(errMsg, ex);
                            }
                            if (insertid <= 0) continue;
                            #region 保存附件
                            //获取附件
                            MIME_Entity[] attachmentArry = msgMessageSource.GetAttachments(true, true);
                            Attachment.Entity.FileUploadInfo uploadFile;
                            foreach (MIME_Entity me in attachmentArry)
                            {
                                // An attachment is saved only if it has a Content-Disposition with
                                // a non-empty filename and a single-part body whose decoded Data
                                // can be stored.
                                if (me.ContentDisposition != null && me.ContentDisposition.Param_FileName != null)
                                {
                                    string filename = me.ContentDisposition.Param_FileName;
                                    if (!string.IsNullOrEmpty(filename))
                                    {
                                        MIME_b_SinglepartBase part; 
                                        // Each attachment has its own try, so an exception for one
                                        // is logged with the mailbox and subject and the loop goes
                                        // on with the next attachment.
                                        try
                                        {
                                            //附件正文
                                            part = me.Body as MIME_b_SinglepartBase;
                                            if (part == null) continue;
                                            //创建附件实体
                                            uploadFile = new Attachment.Entity.FileUploadInfo();
                                           
                                            // Owner_ID is the new mail record's ID as text, which
                                            // ties the stored file to that record.
                                            uploadFile.Owner_ID = insertid.ToString();
                                            uploadFile.FileName = filename;
                                            uploadFile.FileExtend = FileUtil.GetExtension(filename);
                                            // FileSize is the byte length of the decoded
                                            // attachment data, the same array stored in FileData.
                                            uploadFile.FileSize = part.Data.Length;
                                            uploadFile.AddTime = mailReceiveInfo.SendDate;
                                            uploadFile.FileData = part.Data;
                                            uploadFile.Editor = UserId.ToString();
                                            // Files are grouped by send date: the category is
                                            // "Mail" followed by the send date in yyyy-MM-dd form,
                                            // joined with the platform path separator.
                                            uploadFile.Category = System.IO.Path.Combine( "Mail",  mailReceiveInfo.SendDate.ToString("yyyy-MM-dd"));
                                            uploadFile.AttachmentGUID = mailReceiveInfo.AttachGUID;
                                            bool success = true;
                                            string ErrorMessage = "";
                                         
                                                CommonResult result =  BLLFactory<FileUpload>.Instance.Upload(uploadFile);
                                                success = result.Success;
                                                ErrorMessage = result.ErrorMessage;
                                        }
                                        catch (Exception ex)
                                        {
                                            errMsg = string.Format("邮箱:{0},主题:{1},保存附件异常", _Username, msg.Subject);
                                            LogTextHelper.Error(errMsg, ex);
                                        }
                                    }
                                }
                            }
                            // The parsed header and full-message objects are released after the
                            // attachments are handled.
                            msg.Dispose();
                            #endregion
                            msgMessageSource.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception not caught inside lands here; failures one to ten let the
                        // loop continue, and the eleventh makes ++mailcount reach 11, which
                        // exceeds 10 and breaks out.
                        errMsg = string.Format("邮箱:{0},获取邮件信息出错", _Username);
                        LogTextHelper.Error(errMsg, ex);
                        if (++mailcount > 10)
                            break;
                    }
                }
                // Disconnect ends the session after the loop, including after an early break.
                pop3Client.Disconnect();
            }

        }

    }
}
