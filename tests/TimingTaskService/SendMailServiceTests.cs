using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MELNEMEX.Attachment.BLL;
using MELNEMEX.Attachment.Entity;
using MELNEMEX.EmailPorter.BLL;
using MELNEMEX.EmailPorter.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.PlugInService;
using Xunit;

namespace Enterprise.Tests.TimingTaskService
{
    /// <summary>
    /// The mail jobs of the timing service against real servers on loopback, which tests/TimingTaskService/mailservers.sh
    /// starts (aiosmtpd's SMTP server delivering into the Maildir that Dovecot's POP3 server serves to "mailtest").
    /// </summary>
    public class MailServiceTests
    {
        private const string Maildir = "/tmp/enterprise-mail/mailtest/Maildir";

        internal static void ResetDatabase()
        {
            // the Starter's schema holds the EmailPorter tables (the Starter hosts the mail screens)
            MailSend send = BLLFactory<MailSend>.Instance;
            foreach (string table in new[] { "TB_MailConfig", "TB_MailUnifiedConfig", "TB_MailSend", "TB_MailAttach", "TB_MailReceive",
                "TB_NotifyTemplate", "TB_MailHistory", "TB_SMSHistory", "TB_BroadHistory" })
                send.SqlExecute("DROP TABLE IF EXISTS " + table);
            Enterprise.Tests.Starter.StarterDatabase.Reset();
            foreach (string folder in new[] { "new", "cur" })
            {
                foreach (string file in Directory.GetFiles(Path.Combine(Maildir, folder)))
                    File.Delete(file);
            }
        }

        internal static int AddMailbox()
        {
            return BLLFactory<MailConfig>.Instance.Insert2(new MailConfigInfo
            {
                Company_ID = 1, User_ID = 2, Email = "mailtest@localhost", LoginId = "mailtest", Password = "secret",
                SmtpServer = "127.0.0.1", SmtpPort = 10025, Pop3Server = "127.0.0.1", Pop3Port = 11110, IsDefault = true
            });
        }

        private static int QueueMail(string title, string receivers)
        {
            return BLLFactory<MailSend>.Instance.Insert2(new MailSendInfo
            {
                Company_ID = 1, User_ID = 2, Title = title, MailBody = "<b>" + title + "</b>", Receivers = receivers, CreateTime = DateTime.Now
            });
        }

        [Fact]
        public void QueuedMailIsSentToEveryReceiverAndMarkedSent()
        {
            ResetDatabase();
            AddMailbox();
            int mailId = QueueMail("Hello", "Mail Test<mailtest@localhost>;other@localhost");

            new SendMailService().Excute();

            MailSendInfo sent = BLLFactory<MailSend>.Instance.FindByID(mailId);
            Assert.Equal(1, sent.Status);
            Assert.False(sent.CheckOut);
            string delivered = Directory.GetFiles(Path.Combine(Maildir, "new")).Select(File.ReadAllText).Single(m => m.Contains("Subject: Hello"));
            Assert.Contains("other@localhost", delivered);
            Assert.Empty(BLLFactory<MailSend>.Instance.GetToSendMailList());
        }

        [Fact]
        public void ASharedReplyAddressIsTheReplyToAndTheAccountStaysTheSender()
        {
            ResetDatabase();
            AddMailbox();
            BLLFactory<MailUnifiedConfig>.Instance.Insert(new MailUnifiedConfigInfo { Company_ID = 1, UnifiedReplyTo = "replies@example.com", UnifiedDisplayName = "Shop" });
            BLLFactory<MailSend>.Instance.Insert2(new MailSendInfo
            {
                Company_ID = 1, User_ID = 2, Title = "Shared", MailBody = "<b>Shared</b>", Receivers = "mailtest@localhost", UseMultiSendJob = true, CreateTime = DateTime.Now
            });

            new SendMailService().Excute();

            string delivered = Directory.GetFiles(Path.Combine(Maildir, "new")).Select(File.ReadAllText).Single(m => m.Contains("Subject: Shared"));
            Assert.Contains("From: Shop <mailtest@localhost>", delivered);
            Assert.Contains("Reply-To: Shop <replies@example.com>", delivered);
        }

        [Fact]
        public void AnUnreachableServerMarksTheMailFailedWithTheReason()
        {
            ResetDatabase();
            int configId = AddMailbox();
            MailConfigInfo config = BLLFactory<MailConfig>.Instance.FindByID(configId);
            config.SmtpPort = 1;
            BLLFactory<MailConfig>.Instance.Update(config, configId);
            int mailId = QueueMail("Lost", "mailtest@localhost");

            new SendMailService().Excute();

            MailSendInfo failed = BLLFactory<MailSend>.Instance.FindByID(mailId);
            Assert.Equal(2, failed.Status);
            Assert.NotEqual("", failed.ErrorMessage);
        }

        [Fact]
        public void ReceivedMailIsStoredWithItsAttachmentAndThenDeletedFromTheServer()
        {
            ResetDatabase();
            // the timing service's own schema (emailporter.sql, shipped as TimingTaskService.sql) in place of the Starter's
            foreach (string table in new[] { "TB_MailConfig", "TB_MailUnifiedConfig", "TB_MailSend", "TB_MailAttach", "TB_MailReceive", "TB_FileUpload" })
                BLLFactory<MailSend>.Instance.SqlExecute("DROP TABLE IF EXISTS " + table);
            BLLFactory<MailSend>.Instance.SqlExecute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "emailporter.sql")));
            int configId = AddMailbox();
            // the setting AttachmentUrl of the tests' config names this folder
            Directory.CreateDirectory("/tmp/enterprise-attach");
            File.WriteAllText("/tmp/enterprise-attach/stored-name.txt", "attached text");
            int mailId = QueueMail("With file", "mailtest@localhost");
            BLLFactory<MailAttach>.Instance.Insert(new MailAttachInfo { MailSend_ID = mailId, RealFilename = "stored-name.txt", Filename = "report.txt" });
            new SendMailService().Excute();

            // the POP3 server lists a delivered mail at its next session; ask again for a moment if it is not there yet
            for (int attempt = 0; attempt < 10 && !BLLFactory<MailReceive>.Instance.IsExistRecord("Title='With file'"); attempt++)
            {
                if (attempt > 0)
                    System.Threading.Thread.Sleep(500);
                new Pop3Helper(BLLFactory<MailConfig>.Instance.FindByID(configId)).Receive();
            }

            MailReceiveInfo received = BLLFactory<MailReceive>.Instance.Find("Title='With file'").Single();
            Assert.Contains("mailtest@localhost", received.MailFrom);
            FileUploadInfo file = BLLFactory<FileUpload>.Instance.Find("").Single();
            Assert.Equal("report.txt", file.FileName);
            Assert.Equal(received.AttachGUID, file.AttachmentGUID);
            Assert.True(BLLFactory<MailReceive>.Instance.CheckMailExist(received.MailUid, configId));

            received.ToDelete = true;
            BLLFactory<MailReceive>.Instance.Update(received, received.ID);
            new DeleteMailService().Excute();

            Assert.Equal(1, BLLFactory<MailReceive>.Instance.FindByID(received.ID).DeleteStatus);
            Assert.DoesNotContain(Directory.GetFiles(Path.Combine(Maildir, "new")).Concat(Directory.GetFiles(Path.Combine(Maildir, "cur"))).Select(File.ReadAllText),
                m => m.Contains("Subject: With file"));
        }

        [Fact]
        public void AMailIsReceivedIntoEachMailboxThoughAnotherMailboxStoredTheSameUid()
        {
            ResetDatabase();
            int first = AddMailbox();
            // a second account whose server gives its mail the same UIDs (here the same server)
            MailConfigInfo other = BLLFactory<MailConfig>.Instance.FindByID(first);
            other.User_ID = 3;
            int second = BLLFactory<MailConfig>.Instance.Insert2(other);
            QueueMail("Twice", "mailtest@localhost");
            new SendMailService().Excute();

            for (int attempt = 0; attempt < 10 && !BLLFactory<MailReceive>.Instance.IsExistRecord("Title='Twice'"); attempt++)
            {
                if (attempt > 0)
                    System.Threading.Thread.Sleep(500);
                new Pop3Helper(BLLFactory<MailConfig>.Instance.FindByID(first)).Receive();
            }
            new Pop3Helper(BLLFactory<MailConfig>.Instance.FindByID(second)).Receive();

            List<MailReceiveInfo> received = BLLFactory<MailReceive>.Instance.Find("Title='Twice'");
            Assert.Equal(new[] { first, second }, received.Select(m => m.MailConfig_ID).OrderBy(i => i).ToArray());
            Assert.Equal(new[] { 2, 3 }, received.Select(m => m.User_ID).OrderBy(i => i).ToArray());
        }
    }
}
