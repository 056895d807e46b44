using System.Collections.Generic;
using LumiSoft.Net.POP3.Client;
using MELNEMEX.EmailPorter.Entity;

namespace MELNEMEX.PlugInService
{
    /// <summary>
    /// Deletes the given mails from their mailbox's POP3 server.
    /// </summary>
    public class DeleteMailHelper
    {
        private readonly MailDeleteConfigInfo info;

        public DeleteMailHelper(MailDeleteConfigInfo info)
        {
            this.info = info;
        }

        /// <summary>Marks each listed UID for deletion and logs off, which deletes them; returns the UIDs the server does not hold.</summary>
        public List<string> DeleteServerMail()
        {
            List<string> notFound = new List<string>(info.ToDeleteList);
            MailConfigInfo config = info.MailConfigInfo;
            using (POP3_Client client = new POP3_Client())
            {
                client.Connect(config.Pop3Server, config.Pop3Port, config.UseSSL);
                client.Login(config.LoginId, config.Password);
                foreach (POP3_ClientMessage message in client.Messages)
                {
                    if (notFound.Remove(message.UID))
                        message.MarkForDeletion();
                }
                client.Disconnect();
            }
            return notFound;
        }
    }
}
