using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Notify.BLL;
using MELNEMEX.Notify.Entity;
using SmsGateway;
using Xunit;

namespace Enterprise.Tests.Notify
{
    /// <summary>
    /// Notify's mail and SMS sending: mail through the real SMTP server on loopback (tests/TimingTaskService/mailservers.sh),
    /// SMS through the gateway stand-in on loopback, to which the "SmsGatewayUrl" setting points.
    /// </summary>
    public class NotifyTests
    {
        private const string Maildir = "/tmp/enterprise-mail/mailtest/Maildir/new";

        private static void ResetDatabase()
        {
            Enterprise.Tests.TimingTaskService.MailServiceTests.ResetDatabase();
        }

        [Fact]
        public void AnSmsGoesToTheGatewayWithTheAccountAndIsRecorded()
        {
            ResetDatabase();
            // the tests' config holds the account smsuser/smspass and points SmsGatewayUrl at this gateway
            SmsGatewayStandIn gateway = new SmsGatewayStandIn("http://127.0.0.1:18091/", "smsuser", "smspass");
            File.Delete(gateway.LogFile);
            gateway.Start();
            try
            {
                SMSHistoryInfo info = new SMSHistoryInfo { Mobiles = "call 13800138000, not 123", Content = "复诊提醒" };
                Assert.True(new SMSHistory().SendSMS(info));

                SMSHistoryInfo stored = BLLFactory<SMSHistory>.Instance.FindByID(info.ID);
                Assert.Equal(0, stored.IntStatus);
                string sent = File.ReadAllText(gateway.LogFile);
                Assert.Contains("13800138000\t复诊提醒", sent);
                Assert.DoesNotContain("123\t", sent);
                SMSHistoryInfo viaSender = new SMSHistoryInfo { Mobiles = "13800138000", Content = "y" };
                Assert.True(new SMSHistory(new MySmsSend()).SendSMS(viaSender));
                Assert.Equal(0, BLLFactory<SMSHistory>.Instance.FindByID(viaSender.ID).IntStatus);

                gateway.Stop();
                gateway = new SmsGatewayStandIn("http://127.0.0.1:18091/", "smsuser", "another password");
                gateway.Start();
                Assert.False(new SMSHistory().SendSMS(new SMSHistoryInfo { Mobiles = "13800138000", Content = "x" }));
                Assert.Equal("帐户验证错误", BLLFactory<SMSHistory>.Instance.Find("IntStatus=1").Single().ErrorMsg);
            }
            finally
            {
                gateway.Stop();
            }
        }

        [Fact]
        public void AMailWithAnInlineImageSerializesAndReadsBack()
        {
            MailInfo mail = new MailInfo { Subject = "Notice" };
            mail.EmbedObjects.Add(new LinkedAttachementInfo(new MemoryStream(new byte[] { 1, 2, 3 }), "image/png", "0"));
            DataContractSerializer serializer = new DataContractSerializer(typeof(MailInfo));
            MemoryStream buffer = new MemoryStream();
            serializer.WriteObject(buffer, mail);
            buffer.Position = 0;
            LinkedAttachementInfo image = ((MailInfo)serializer.ReadObject(buffer)).EmbedObjects.Single();
            Assert.Equal("0", image.ContentId);
            Assert.Equal(3, image.Stream.Length);
        }

        [Fact]
        public void AMailIsSentThroughTheConfiguredSmtpServerAndRecorded()
        {
            ResetDatabase();
            foreach (string file in Directory.GetFiles(Maildir))
                File.Delete(file);
            // the tests' config names the SMTP server on loopback and the sender notice@localhost
            MailInfo mail = new MailInfo { ToEmail = "Test <mailtest@localhost>", Subject = "Notice", Body = "<p>hello</p>" };

            Assert.True(new MailHistory().SendMail(mail, "1"));

            MailHistoryInfo stored = BLLFactory<MailHistory>.Instance.Find("").Single();
            Assert.Equal("成功", stored.Status);
            Assert.Equal("Test <mailtest@localhost>", stored.ToEmail);
            string delivered = Directory.GetFiles(Maildir).Select(File.ReadAllText).Single(m => m.Contains("Subject: Notice"));
            Assert.Contains("notice@localhost", delivered);
        }
    }
}
