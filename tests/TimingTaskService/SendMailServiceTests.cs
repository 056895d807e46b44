using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MELNEMEX.EmailPorter.BLL;
using MELNEMEX.EmailPorter.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.PlugInService;
using Xunit;

namespace Enterprise.Tests.TimingTaskService
{
    /// <summary>
    /// A minimal SMTP server on loopback that accepts one session and keeps what it was sent.
    /// </summary>
    internal sealed class LoopbackSmtpServer : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Thread thread;
        public readonly List<string> Recipients = new List<string>();
        public string Data = "";

        public LoopbackSmtpServer()
        {
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        private void Serve()
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
            using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                writer.WriteLine("220 localhost ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    if (verb == "EHLO" || verb == "HELO") writer.WriteLine("250 localhost");
                    else if (verb == "RCPT") { Recipients.Add(line.Substring(line.IndexOf('<') + 1).TrimEnd('>')); writer.WriteLine("250 OK"); }
                    else if (verb == "DATA")
                    {
                        writer.WriteLine("354 go ahead");
                        StringBuilder data = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                            data.AppendLine(line);
                        Data = data.ToString();
                        writer.WriteLine("250 queued");
                    }
                    else if (verb == "QUIT") { writer.WriteLine("221 bye"); break; }
                    else writer.WriteLine("250 OK");
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }

    public class SendMailServiceTests
    {
        private static void CreateTables()
        {
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TimingTaskService.sql"));
            MailSend send = BLLFactory<MailSend>.Instance;
            foreach (string table in new[] { "TB_MailConfig", "TB_MailUnifiedConfig", "TB_MailSend", "TB_MailAttach", "TB_MailReceive" })
                send.SqlExecute("DROP TABLE IF EXISTS " + table);
            send.SqlExecute(script);
        }

        [Fact]
        public void QueuedMailIsSentThroughSmtpAndMarkedSent()
        {
            CreateTables();
            using (LoopbackSmtpServer server = new LoopbackSmtpServer())
            {
                int configId = BLLFactory<MailConfig>.Instance.Insert2(new MailConfigInfo
                {
                    Company_ID = 1, User_ID = 2, Email = "sender@example.test", LoginId = "sender", Password = "pw",
                    SmtpServer = "127.0.0.1", SmtpPort = server.Port, IsDefault = true
                });
                int mailId = BLLFactory<MailSend>.Instance.Insert2(new MailSendInfo
                {
                    Company_ID = 1, User_ID = 2, Title = "Hello", MailBody = "<b>body</b>",
                    Receivers = "Tom<tom@example.test>;ann@example.test", CreateTime = DateTime.Now
                });

                new SendMailService().Excute();

                MailSendInfo sent = BLLFactory<MailSend>.Instance.FindByID(mailId);
                Assert.Equal(1, sent.Status);
                Assert.False(sent.CheckOut);
                Assert.Equal(new[] { "tom@example.test", "ann@example.test" }, server.Recipients.ToArray());
                Assert.Contains("Subject: Hello", server.Data);
                Assert.Empty(BLLFactory<MailSend>.Instance.GetToSendMailList());
            }
        }
    }
}
