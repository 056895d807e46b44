// Stand-in for LumiSoft.Net's SMTP and POP3 clients (not served here): the protocol steps the code takes,
// handed on to MailKit's clients.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MailKit.Security;
using MimeKit;

namespace LumiSoft.Net.AUTH
{
    public class AUTH_SASL_Client_Plain
    {
        public AUTH_SASL_Client_Plain(string userName, string password)
        {
            UserName = userName;
            Password = password;
        }

        public string UserName { get; private set; }

        public string Password { get; private set; }
    }
}

namespace LumiSoft.Net.Log
{
    public class LogEntry
    {
        public string Text { get; set; }
    }

    public class WriteLogEventArgs : EventArgs
    {
        public LogEntry LogEntry { get; set; }
    }

    public class Logger
    {
        public event EventHandler<WriteLogEventArgs> WriteLog;
    }
}

namespace LumiSoft.Net.TCP
{
    /// <summary>The code imports this namespace; MailKit holds the connection.</summary>
    internal static class TCP_Namespace
    {
    }
}

namespace LumiSoft.Net
{
    /// <summary>The code imports this namespace; MailKit holds the connection.</summary>
    internal static class Net_Namespace
    {
    }
}

namespace LumiSoft.Net.SMTP.Client
{
    using LumiSoft.Net.AUTH;

    /// <summary>
    /// SMTP client: MAIL FROM and RCPT TO are collected and the message is sent with them in one MailKit send.
    /// </summary>
    public class SMTP_Client : IDisposable
    {
        private readonly MailKit.Net.Smtp.SmtpClient client = new MailKit.Net.Smtp.SmtpClient();
        private MailboxAddress sender;
        private readonly List<MailboxAddress> recipients = new List<MailboxAddress>();

        public void Connect(string host, int port, bool ssl)
        {
            client.Connect(host, port, ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.Auto);
        }

        /// <summary>MailKit greets the server when it connects.</summary>
        public void EhloHelo(string hostName)
        {
        }

        /// <summary>Logs in where the server offers authentication.</summary>
        public void Auth(AUTH_SASL_Client_Plain authentication)
        {
            if (client.Capabilities.HasFlag(MailKit.Net.Smtp.SmtpCapabilities.Authentication))
                client.Authenticate(authentication.UserName, authentication.Password);
        }

        public void MailFrom(string from, long messageSize)
        {
            sender = MailboxAddress.Parse(from);
        }

        public void RcptTo(string to)
        {
            recipients.Add(MailboxAddress.Parse(to));
        }

        public void SendMessage(Stream message)
        {
            client.Send(MimeMessage.Load(message), sender, recipients);
            recipients.Clear();
        }

        public void Disconnect()
        {
            client.Disconnect(true);
        }

        public void Dispose()
        {
            client.Dispose();
        }
    }
}

namespace LumiSoft.Net.POP3.Client
{
    /// <summary>One message of the mailbox: fetched from the server when asked for.</summary>
    public class POP3_ClientMessage
    {
        private readonly MailKit.Net.Pop3.Pop3Client client;
        private readonly int index;

        internal POP3_ClientMessage(MailKit.Net.Pop3.Pop3Client client, int index, string uid)
        {
            this.client = client;
            this.index = index;
            UID = uid;
        }

        public string UID { get; private set; }

        public string HeaderToString()
        {
            using (Stream headers = client.GetStream(index, true))
            using (StreamReader reader = new StreamReader(headers, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        public byte[] MessageToByte()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                client.GetMessage(index).WriteTo(stream);
                return stream.ToArray();
            }
        }

        /// <summary>Deleted on the server when the client disconnects.</summary>
        public void MarkForDeletion()
        {
            client.DeleteMessage(index);
        }
    }

    public class POP3_Client : IDisposable
    {
        private readonly MailKit.Net.Pop3.Pop3Client client = new MailKit.Net.Pop3.Pop3Client();

        public LumiSoft.Net.Log.Logger Logger { get; set; }

        public void Connect(string host, int port, bool ssl)
        {
            client.Connect(host, port, ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.Auto);
        }

        public void Login(string userName, string password)
        {
            client.Authenticate(userName, password);
        }

        public IEnumerable<POP3_ClientMessage> Messages
        {
            get
            {
                IList<string> uids = client.GetMessageUids();
                List<POP3_ClientMessage> messages = new List<POP3_ClientMessage>();
                for (int i = 0; i < uids.Count; i++)
                    messages.Add(new POP3_ClientMessage(client, i, uids[i]));
                return messages;
            }
        }

        public void Disconnect()
        {
            client.Disconnect(true);
        }

        public void Dispose()
        {
            client.Dispose();
        }
    }
}
