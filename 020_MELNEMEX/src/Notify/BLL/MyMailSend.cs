/*
 * Builds and sends one SMTP email from a MailInfo, using either caller-supplied server settings or
 * settings read from application configuration. Both public Send overloads delegate to the private
 * SendMail and wrap its boolean outcome in a CommonResult. SendMail assembles the MailMessage,
 * sends it, logs any error plus a one-line outcome, and reports success. The settings overload
 * turns exceptions into ErrorMessage, while the configuration overload records the message and
 * then rethrows.
 */
using System;
using MELNEMEX.Notify.Entity;
using MELNEMEX.Framework.Commons;
using System.Net;
using System.Net.Mail;
using System.Text;


namespace MELNEMEX.Notify.BLL
{
    /// <summary>
    /// 邮件发送封装类
    /// </summary>
    public class MyMailSend : IMailSend
    {
        /// <summary>
        /// 使用指定的邮件服务器设置发送邮件
        /// </summary>
        /// <param name="mailInfo">邮件信息</param>
        /// <param name="settingInfo">邮箱设置信息</param>
        /// <returns></returns>
        public CommonResult Send(MailInfo mailInfo, SmtpSettingInfo settingInfo)
        {
            CommonResult result = new CommonResult();
            try
            {
                // SendMail already catches failures of the SMTP send and returns false, so this
                // catch only sees exceptions raised while building the message, such as a
                // malformed address or an unreadable attachment file.
                var isSucces = SendMail(mailInfo, settingInfo);
                result.Success = isSucces;
            }
            catch (Exception e)
            {
                result.ErrorMessage = e.Message;
            }
            return result;
        }

        /// <summary>
        /// 按系统配置设置发送邮件
        /// </summary>
        /// <param name="mailInfo">邮件信息</param>
        /// <returns></returns>
        public CommonResult Send(MailInfo mailInfo)
        {
            CommonResult result = new CommonResult();
            try
            {
                AppConfig config = new AppConfig();
                string smtpServer = (string)config.AppConfigGet(AppConfigConst.IM210_SmtpServer);//SMTP服务器地址
                string smtpUser = (string)config.AppConfigGet(AppConfigConst.IM210_SmtpUser);//SMTP服务器验证用户名
                string smtpPass = (string)config.AppConfigGet(AppConfigConst.IM210_SmtpPass);//SMTP服务器验证密码
                string mailFrom = (string)config.AppConfigGet(AppConfigConst.IM210_MailFrom);//发件人地址
                int port = 25;
                string port1 = (string)config.AppConfigGet(AppConfigConst.IM210_SmptPort);
                int.TryParse(port1, out port);
                SmtpSettingInfo settingInfo = new SmtpSettingInfo(smtpServer, port, smtpUser, smtpPass, mailFrom);
                result.Success = SendMail(mailInfo, settingInfo);
            }
            catch (Exception ex)
            {
                result.ErrorMessage = ex.Message;
                // The exception propagates to the caller, so a result carrying ErrorMessage is
                // never returned from this overload.
                throw;
            }
            return result;
        }

        private static bool SendMail(object mailInfoObj, object settingInfoObj)
        {
            SmtpClient smtpClient = new SmtpClient();
            string mailFrom;
            MailInfo mailInfo = (MailInfo)mailInfoObj;
            SmtpSettingInfo settingInfo = (SmtpSettingInfo)settingInfoObj;

            // The message's single To address comes from ToEmail; the settings' MailFrom becomes
            // the sender when the MailMessage is constructed.
            mailFrom = mailInfo.ToEmail;

            string recipientCC = "";
            string recipientBCC = "";
            // Every address is prefixed with a comma, so ["a@x","b@y"] becomes ",a@x,b@y"; the
            // Trim below removes the leading comma, leaving the comma-separated form that
            // MailAddressCollection.Add accepts.
            mailInfo.RecipientCC.ForEach(z => recipientCC += (@"," + z));
            mailInfo.RecipientBCC.ForEach(z => recipientBCC = recipientBCC
                + (@"," + z));

            recipientCC = recipientCC.Trim(',');
            recipientBCC = recipientBCC.Trim(',');

            smtpClient.Host = settingInfo.SmtpServer;//设置SMTP服务器地址
            smtpClient.Port = settingInfo.SmptPort;
            smtpClient.UseDefaultCredentials = false;
            smtpClient.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            smtpClient.Credentials = new NetworkCredential(settingInfo.SmtpUser, settingInfo.SmtpPass);
            MailMessage mailMessage = new MailMessage(settingInfo.MailFrom, mailFrom);

            foreach (var item in mailInfo.Attachments)
            {
                mailMessage.Attachments.Add(new System.Net.Mail.Attachment(item));
            }
            // The body is attached as an HTML alternate view so the embedded objects below can be
            // referenced from the HTML by their ContentId.
            AlternateView view = AlternateView.CreateAlternateViewFromString(mailInfo.Body,
                Encoding.UTF8, "text/html");
            foreach (var item in mailInfo.EmbedObjects)
            {
                LinkedResource resource = new LinkedResource(item.Stream, item.MimeType);
                resource.ContentId = item.ContentId;
                view.LinkedResources.Add(resource);
            }
            mailMessage.AlternateViews.Add(view);

            mailMessage.IsBodyHtml = mailInfo.IsBodyHtml;
            mailMessage.BodyEncoding = System.Text.Encoding.UTF8;
            mailMessage.Subject = mailInfo.Subject;
            mailMessage.SubjectEncoding = System.Text.Encoding.UTF8;

            // Empty lists are skipped because MailAddressCollection.Add rejects an empty string.
            if (!string.IsNullOrEmpty(recipientCC))
                mailMessage.CC.Add(recipientCC);

            if (!string.IsNullOrEmpty(recipientBCC))
                mailMessage.Bcc.Add(recipientBCC);

            bool isSucces = false;
            #region 执行发送
            try
            {
                // A send failure is logged and turned into a false return rather than thrown, so
                // callers learn of it only through Success.
                smtpClient.Send(mailMessage);
                isSucces = true;
            }
            catch (Exception e)
            {
                LogTextHelper.Error(e);
            }
            // The outcome line is written for both success and failure, naming the sender, the
            // recipient and the current time.
            string log =
                string.Format("发送人:{0}(收件人:{1})   {2}  {3}", settingInfo.MailFrom, mailInfo.ToEmail,
                    isSucces ? "成功" : "失败", DateTime.Now);

            LogTextHelper.Info(log);
            #endregion
            return isSucces;
        }


    }
}
