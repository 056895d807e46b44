/*
 * Sends mail through a pluggable IMailSend channel and stores each send whose call returns as a
 * mail history row. The parameterless constructor picks the channel from the MailSendChannel app
 * setting and falls back to MyMailSend when that setting is empty. The other constructor, or
 * SetInterface, injects a channel directly. SendMail needs a channel to be set first. It then
 * extracts the recipient addresses, sends, and inserts a history record holding the outcome.
 */
using MELNEMEX.Notify.Entity;
using System;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Reflection;

namespace MELNEMEX.Notify.BLL
{
    public class MailHistory : BaseBLL<MailHistoryInfo>
    {
        IMailSend send;
        public MailHistory()
        {
            this.send = null;
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, Resources.default_lang_log);
            try
            {
                AppConfig config = new AppConfig();
                string channel = config.AppConfigGet("MailSendChannel");
                if (string.IsNullOrEmpty(channel))
                {
                    this.send = new MyMailSend();
                }
                else
                {
                    // The setting is read as "TypeName, AssemblyName": the first part is the type
                    // to load and the second is the assembly that holds it.
                    string[] strArray = channel.Split(new char[] { ',' });

                    string str3 = strArray[0].Trim();
                    string assembly = strArray[1].Trim();
                    Assembly assembly2 = Assembly.Load(assembly);
                    if (assembly2 != null)
                    {
                        Type type = assembly2.GetType(str3);
                        if (type != null)
                        {
                            object obj2 = Activator.CreateInstance(type);
                            // If the created type does not implement IMailSend, the as cast leaves
                            // send null.
                            this.send = obj2 as IMailSend;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors while loading the channel are only logged, so send stays null and
                // SendMail throws later.
                LogTextHelper.Error(exception);
            }
        }

        public MailHistory(IMailSend send)
            : base()
        {
            this.send = null;
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, Resources.default_lang_log);
            this.SetInterface(send);

        }

        public void SetInterface(IMailSend send)
        {
            this.send = send;
        }

        public bool SendMail(MailInfo mailInfo, string userId)
        {
            if (this.send == null)
            {
                throw new ArgumentNullException(Resources.lang_MailSendChannel, Resources.lang_NOT_INSTANTIATED);
            }
            if (mailInfo == null)
            {
                throw new ArgumentNullException(Resources.lang_mailSetting, Resources.lang_NOT_INSTANTIATED);
            }
            try
            {
                // The raw recipient text is kept for the history record, while only the extracted
                // addresses are handed to the channel.
                string toEmails = mailInfo.ToEmail;
                mailInfo.ToEmail = ContactExtractHelper.ExtractEMail(mailInfo.ToEmail, ',');
                CommonResult result = this.send.Send(mailInfo);
                MailHistoryInfo entity = new MailHistoryInfo();
                entity.AddTime = DateTime.Now;
                entity.Title = mailInfo.Subject;
                entity.Content = mailInfo.Body;
                entity.Editor = userId;
                // A mail with no user id is flagged as a system mail (1).
                entity.IsSystem = string.IsNullOrEmpty(userId) ? 1 : 0;
                {
                    string attachments = "";
                    // Attachments are joined with commas and the trailing one is trimmed, e.g.
                    // a.txt and b.pdf become "a.txt,b.pdf".
                    mailInfo.Attachments.ForEach(a => attachments += string.Format("{0},", a));
                    entity.Attachments = attachments.Trim(',');
                }
                entity.ToEmail = toEmails;
                // IntStatus is 0 on success and 1 on failure, so failed sends are recorded too.
                entity.IntStatus = result.Success ? 0 : 1;
                entity.Status = result.Success ? Resources.lang_Success : Resources.lang_Failed;
                entity.ErrorMsg = result.ErrorMessage;
                baseDal.Insert(entity);
                return result.Success;
            }
            catch (Exception exception)
            {
                LogTextHelper.Error(exception);
                // The exception is logged and then rethrown, so callers still see the failure and
                // no history row is written.
                throw;
            }
        }
    }
}
