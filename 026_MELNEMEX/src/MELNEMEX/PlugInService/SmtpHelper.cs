/*
 * Builds one email and sends it over SMTP with the LumiSoft client. An instance holds all
 * connection, sender, content, recipient and attachment state. One constructor sets only the
 * connection and sender fields. The other fills everything from a MailSendConfigInfo record: it
 * parses recipient strings into address-to-display-name dictionaries and turns stored attachment
 * rows into download URLs. Send opens the session, authenticates, and declares the envelope from
 * the dictionary keys. It then calls main to assemble a multipart/mixed message, downloading each
 * attachment at build time, and streams the result to the server.
 */
using LumiSoft.Net.AUTH;
using LumiSoft.Net.Mail;
using LumiSoft.Net.MIME;
using LumiSoft.Net.SMTP.Client;
using LumiSoft.Net.TCP;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using MELNEMEX.EmailPorter.BLL;
using MELNEMEX.EmailPorter.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.PlugInService
{
    public class SmtpHelper
    {
        #region 私有变量

        private String smtpServer;
        private int smtpPort;
        private Boolean smtpUseSsl;
        private String username;
        private String password;
        private String from;
        private String subject;
        private String mailBody;
        private String notifyEmail;
        private String htmlAlternateText;
        private String bodyTail;
        private String unifiedReplyTo;
        private String fromDisplay;
        private Boolean useMultiSendJob = false;
        /// <summary>
        /// Keys are bare addresses, which are the only part used for RCPT TO. Values are display
        /// names used only in the To header.
        /// </summary>
        private Dictionary<String, String> toMailAddrs = new Dictionary<String, String>();
        private Dictionary<String, String> ccMailAddrs = new Dictionary<String, String>();
        /// <summary>
        /// Keys are full attachment URLs built from the AttachmentUrl setting. Values are the file
        /// names shown in the message.
        /// </summary>
        private Dictionary<String, String> attachFiles = new Dictionary<String, String>();
        private MailSendConfigInfo mailSendConfigInfo;
        private AppConfig appConfig = new AppConfig();


        #endregion

        #region 构造函数

        /// <summary>
        /// 初始化一个实例
        /// </summary>
        /// <param name="smtpServer">STMP服务器</param>
        /// <param name="smtpPort">端口</param>
        /// <param name="smtpUseSsl">加密连接</param>
        /// <param name="username">用户名</param>
        /// <param name="password">密码</param>
        /// <param name="from">发件人</param>
        /// <param name="fromDisplay">发件人显示名称</param>
        public SmtpHelper(string smtpServer, int smtpPort, bool smtpUseSsl, string username, string password, string from, string fromDisplay)
        {
            this.smtpServer = smtpServer;
            this.smtpPort = smtpPort;
            this.smtpUseSsl = smtpUseSsl;
            this.username = username;
            this.password = password;
            this.from = from;
            // Reply-To starts out as the sender address. Only the record-based constructor can
            // replace it.
            this.unifiedReplyTo = from;
            this.fromDisplay = fromDisplay;
        }

        /// <summary>
        /// 初始化邮箱信息
        /// </summary>
        /// <param name="sendConfigInfo">邮箱信息</param>
        public SmtpHelper(MailSendConfigInfo sendConfigInfo)
        {
            mailSendConfigInfo = sendConfigInfo;//拿到SendConfigInfo

            // These are direct casts, so a record holding another type throws InvalidCastException
            // here.
            MailConfigInfo mailConfigInfo = (MailConfigInfo)sendConfigInfo.MailConfigInfo;
            //发送接口实体
            MailSendInfo mailSendInfo = (MailSendInfo)sendConfigInfo.MailSendInfo;
            //统一接口
            MailUnifiedConfigInfo mailUnifiedConfigInfo = (MailUnifiedConfigInfo)sendConfigInfo.MailUnifiedConfigInfo;

            smtpServer = mailConfigInfo.SmtpServer;
            smtpPort = mailConfigInfo.SmtpPort;
            smtpUseSsl = mailConfigInfo.UseSSL;
            username = mailConfigInfo.LoginId;
            password = mailConfigInfo.Password;
            from = mailConfigInfo.Email;//发件人地址->对应config中的from
            unifiedReplyTo = mailConfigInfo.Email;
            fromDisplay = mailConfigInfo.Email;

            subject = mailSendInfo.Title;
            mailBody = mailSendInfo.MailBody;

            // Unified settings apply only when the send record asks for it and a unified config
            // exists. Otherwise notifyEmail and htmlAlternateText stay null, so main adds no read
            // receipt and uses its default plain text.
            if (mailSendInfo.UseMultiSendJob && mailUnifiedConfigInfo != null)
            {
                useMultiSendJob = mailSendInfo.UseMultiSendJob;

                notifyEmail = mailUnifiedConfigInfo.NofityEmail;
                htmlAlternateText = mailUnifiedConfigInfo.HtmlAlternateText;
                bodyTail = mailUnifiedConfigInfo.EmailTail;

                // A unified reply address that is not a valid email is ignored, and replies keep
                // going to the account address.
                if (!string.IsNullOrEmpty(mailUnifiedConfigInfo.UnifiedReplyTo) && ValidateUtil.IsEmail(mailUnifiedConfigInfo.UnifiedReplyTo))
                {
                    unifiedReplyTo = mailUnifiedConfigInfo.UnifiedReplyTo;
                }

                if (!string.IsNullOrEmpty(mailUnifiedConfigInfo.UnifiedDisplayName))
                {
                    fromDisplay = mailUnifiedConfigInfo.UnifiedDisplayName;
                }
            }

            // To is parsed before Cc on purpose. ConvertToDic skips any address already in
            // toMailAddrs, so an address listed in both is sent only as To.
            ConvertToDic(mailSendInfo.Receivers, ref toMailAddrs);//key - email地址 Value - 显示名称 | 收件地址 //以分号[;]和逗号[,]分割的多个邮箱地址
            ConvertToDic(mailSendInfo.CarbonCopy, ref ccMailAddrs);
            //附件
            IList<MailAttachInfo> mailAttachInfos = BLLFactory<MailAttach>.Instance.GetSendMailAttach(mailSendInfo.ID);
            foreach (MailAttachInfo _mailAttachInfo in mailAttachInfos)
            {
                // Rows missing either the stored name or the display file name are skipped without
                // error.
                if (string.IsNullOrEmpty(_mailAttachInfo.RealFilename) || string.IsNullOrEmpty(_mailAttachInfo.Filename))
                {
                    continue;
                }

                // The setting is read only when a usable attachment exists. A missing setting
                // therefore aborts construction only for mail that has attachments.
                string attachUrl = appConfig.AppConfigGet("AttachmentUrl");
                if (string.IsNullOrEmpty(attachUrl))
                {
                    throw new ArgumentNullException("AttachmentUrl", "附件地址未配置");
                }

                // This is plain concatenation, so the setting must end with its own separator. For
                // example, "X/" plus "a.pdf" gives "X/a.pdf".
                string remoteFile = attachUrl + _mailAttachInfo.RealFilename;
                // If two rows resolve to the same URL, the first file name is kept.
                if (!attachFiles.ContainsKey(remoteFile))//key - 网络地址(远程文件名) value - 附件文件名
                {
                    attachFiles.Add(remoteFile, _mailAttachInfo.Filename);
                }
            }
        }

        #endregion

        #region 


        /// <summary>
        /// 表的以分号[;]和逗号[,]分割的多个邮箱地址转成地址集合
        /// </summary>
        /// <param name="str">表的以分号[;]和逗号[,]分割的多个邮箱地址</param>
        /// <param name="results">结果地址集合(地址为键名 key - email地址 Value - 显示名称 )</param>
        private void ConvertToDic(string str, ref Dictionary<String, String> results)
        {
            if (string.IsNullOrEmpty(str))
            {
                return;
            }

            // Because both characters split the string, a display name that contains a comma
            // breaks into separate pieces. A piece with no address in it is dropped.
            String[] addrs = str.Split(new Char[] { ';', ',' });
            String value = "";
            String key = "";
            String display = "";
            for (int i = 0; i < addrs.Length; i++)
            {
                value = addrs[i];
                // Only the first address-like run in each piece is taken as the key. For "Zhang
                // <z@host>" the key is "z@host".
                key = CRegex.GetText(value, @"[\w.+-]+@[\w.-]+", 0);
                if (string.IsNullOrEmpty(key))
                {
                    continue;
                }

                // 显示名称
                display = value.Replace(key, "").Replace("<", "").Replace(">", "");
                // A bare address leaves an empty string and falls back to the address itself. A
                // piece with stray spaces leaves whitespace, which is not empty and becomes the
                // display name.
                if (string.IsNullOrEmpty(display))
                {
                    display = key;
                }

                // The first occurrence of an address wins. An address already in To is never added
                // again, whether it repeats in To or appears in Cc.
                if (toMailAddrs.ContainsKey(key) == false && results.ContainsKey(key) == false)
                {
                    results.Add(key, display);
                }
            }
        }

        /// <summary>
        /// 发送邮件
        /// </summary>
        public bool Send()
        {
            // Becomes true only after SendMessage returns. Any failure before that throws out of
            // this method rather than returning false.
            bool result = false;
            SMTP_Client smtpc = new SMTP_Client();
            try
            {
                // The SSL flag selects an encrypted connection from the start of the session.
                smtpc.Connect(smtpServer, smtpPort, smtpUseSsl);

                // Say Helo/Ehlo.
                smtpc.EhloHelo(smtpServer);

                // Authenticate
                AUTH_SASL_Client_Plain auth = new AUTH_SASL_Client_Plain(username, password);
                // PLAIN sends the login and password as given. There is no fallback to another
                // mechanism.
                smtpc.Auth(auth);
                smtpc.MailFrom(from, -1);//发件人地址

                // Add recipients.
                foreach (String _address in toMailAddrs.Keys)
                {
                    // Display names play no part in the envelope; only the dictionary keys are
                    // sent to the server.
                    smtpc.RcptTo(_address);
                }
                foreach (String _address in ccMailAddrs.Keys)
                {
                    smtpc.RcptTo(_address);
                }

                // Construct and send message
                Mail_Message mailMessage = main(toMailAddrs, ccMailAddrs, from, fromDisplay, subject, mailBody, attachFiles, notifyEmail, htmlAlternateText);

                using (
                    MemoryStream stream = new MemoryStream())
                {
                    // Headers such as the subject and display names are written as Q encoded words
                    // in UTF-8.
                    mailMessage.ToStream(stream, new MIME_Encoding_EncodedWord(MIME_EncodedWordEncoding.Q, Encoding.UTF8), Encoding.UTF8);
                    // Writing leaves the stream at its end, so it must be rewound or SendMessage
                    // would read no data.
                    stream.Position = 0;

                    smtpc.SendMessage(stream);

                    result = true;
                }

                // Dispose message.
                if (mailMessage != null)
                {
                    mailMessage.Dispose();
                }

                // The session is closed politely on success. The finally block still disposes the
                // client when an exception skips this step.
                smtpc.Disconnect();
            }
            finally
            {
                if (smtpc != null)
                {
                    smtpc.Dispose();
                }
            }
            return result;
        }
        /// <summary>
        /// 打包消息
        /// </summary>
        /// <param name="tomails">收件人</param>
        /// <param name="ccmails">抄送人</param>
        /// <param name="from">发送地址</param>
        /// <param name="fromDisplay">发件人显示名称</param>
        /// <param name="subject">主题</param>
        /// <param name="htmlContent">内容</param>
        /// <param name="attachments">附件 key - 网络地址(远程文件名) value - 附件文件名</param>
        /// <param name="readNoteEmail">已读回执地址</param>
        /// <param name="nohtmlbody">非富文本内容</param>
        private Mail_Message main(Dictionary<string, string> tomails, Dictionary<string, string> ccmails, string from, string fromDisplay, string subject, string htmlContent, Dictionary<string, string> attachments, string readNoteEmail = "", string nohtmlbody = "")
        {
            // Create new message.
            Mail_Message message = new Mail_Message();
            // Mime
            message.MimeVersion = "1.0";
            // A fresh Message-ID is created for each build, so every send produces a distinct
            // message.
            message.MessageID = MIME_Utils.CreateMessageID();
            message.Date = DateTime.Now;
            message.Subject = subject;
            // From
            message.From = new Mail_t_MailboxList();
            //发件人地址.设置发件人显示名称
            message.From.Add(new Mail_t_Mailbox(fromDisplay, from));
            // Reply-To: the shared reply address, or the account address when none is shared
            message.ReplyTo = new Mail_t_AddressList();
            // The sender's display name is paired with the reply address, even when that address
            // differs from the sender.
            message.ReplyTo.Add(new Mail_t_Mailbox(fromDisplay, unifiedReplyTo));
            // To
            message.To = new Mail_t_AddressList();

            String key = "";
            String value = "";

            foreach (String _address in tomails.Keys)
            {
                key = _address;
                value = tomails[key];
                // The display name comes first and the address second in this constructor.
                message.To.Add(new Mail_t_Mailbox(value, key));
            }

            // Cc
            message.Cc = new Mail_t_AddressList();
            foreach (String _address in ccmails.Keys)
            {
                key = _address;
                value = ccmails[key];
                message.Cc.Add(new Mail_t_Mailbox(value, key));
            }

            // 已读回执
            if (!String.IsNullOrEmpty(readNoteEmail) && ValidateUtil.IsEmail(readNoteEmail))
            {
                // The receipt mailbox uses its own address as its display name.
                message.DispositionNotificationTo = new Mail_t_MailboxList();
                message.DispositionNotificationTo.Add(new Mail_t_Mailbox(readNoteEmail, readNoteEmail));
            }

            // Multipart/mixed
            MIME_b_MultipartMixed mixedMultipart = new MIME_b_MultipartMixed(new MIME_h_ContentType(MIME_MediaTypes.Multipart.mixed) { Param_Boundary = Guid.NewGuid().ToString().Replace('-', '.') });
            message.Body = mixedMultipart;

            // Multipart/alternative
            MIME_Entity alternativeMultipartEntity = new MIME_Entity();
            MIME_b_MultipartAlternative alternativeMultipart = new MIME_b_MultipartAlternative(new MIME_h_ContentType(MIME_MediaTypes.Multipart.alternative) { Param_Boundary = Guid.NewGuid().ToString().Replace('-', '.') });
            alternativeMultipartEntity.Body = alternativeMultipart;
            // The resulting structure is a mixed part holding one alternative part (plain text
            // then HTML), followed by the attachments in order.
            mixedMultipart.BodyParts.Add(alternativeMultipartEntity);

            // Add text body part
            MIME_Entity textEntity = new MIME_Entity();
            MIME_b_Text textBody = new MIME_b_Text(MIME_MediaTypes.Text.plain);
            textEntity.Body = textBody;
            // This fixed notice is used as the plain text whenever no alternative text is
            // supplied.
            string textStr = "邮件阅读器不支持显示富文本格式邮件，请使用Outlook等支持富文本格式邮件的客户端阅读。";
            if (!string.IsNullOrEmpty(nohtmlbody))
            {
                textStr = nohtmlbody;
            }
            // Both text parts use quoted-printable over UTF-8, so non-ASCII content survives 7-bit
            // transport.
            textBody.SetText(MIME_TransferEncodings.QuotedPrintable, Encoding.UTF8, textStr);
            alternativeMultipart.BodyParts.Add(textEntity);

            // shtml
            string htmlStr = htmlContent;


            // Add text html part
            MIME_Entity htmlEntity = new MIME_Entity();
            MIME_b_Text htmlBody = new MIME_b_Text(MIME_MediaTypes.Text.html);
            htmlEntity.Body = htmlBody;
            htmlBody.SetText(MIME_TransferEncodings.QuotedPrintable, Encoding.UTF8, htmlStr);
            alternativeMultipart.BodyParts.Add(htmlEntity);

            WebClient wc = new WebClient();
            foreach (string _address in attachments.Keys)
            {
                try
                {
                    // Each file is downloaded whole into memory before it is attached.
                    byte[] temp = wc.DownloadData(_address);
                    using (MemoryStream ms = new MemoryStream(temp))
                    {
                        mixedMultipart.BodyParts.Add(MIME_Message.CreateAttachment(ms, attachments[_address]));
                    }
                }
                catch (Exception ex)
                {
                    // A failed download is only logged. The message is still built and sent, just
                    // without that attachment.
                    MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                }
            }

            // The caller owns the returned message and disposes it after streaming.
            return message;
        }
        #endregion
    }
}
