using System;
using System.IO;
using System.Text;
using DoNet.MqTransfer;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Starter.BLL;
using MELNEMEX.Framework.Starter.Entity;
using MELNEMEX.Framework.StarterDx;
using Xunit;

namespace Enterprise.Tests.Starter
{
    [Collection("Starter database")]
    public class TransferTests
    {
        [Fact]
        public void AReceivedMessageIsSavedAsAFileAndReportedFromItsEnvelope()
        {
            StarterDatabase.Reset();
            string folder = Path.Combine(Path.GetTempPath(), "starter-recv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string xml = "<DxpMsg xmlns=\"http://www.chinaport.gov.cn/dxp\"><TransInfo><CopMsgId>M-1</CopMsgId><SenderId>DXPSEND</SenderId>"
                + "<ReceiverIds><ReceiverId>DXPRECV</ReceiverId></ReceiverIds><MsgType>CEB311</MsgType></TransInfo></DxpMsg>";
            MQMessage message = new MQMessage
            {
                HeadInfo = new MQHeadInfo { Version = "SZC.MSG.VER1", FileName = "order.xml" },
                MessageBytes = Encoding.UTF8.GetBytes(xml)
            };

            MQSendFile.Save("N", "MyMQConfig", folder + Path.DirectorySeparatorChar, message);

            Assert.Equal(xml, File.ReadAllText(Path.Combine(folder, "order.xml")));
            Assert.False(File.Exists(Path.Combine(folder, "order.xml.tmp")));
            TransmissionReportInfo report = Assert.Single(BLLFactory<TransmissionReport>.Instance.GetAll());
            Assert.Equal("M-1", report.NO);
            Assert.Equal("DXPRECV", report.Receiver);
            Assert.Equal("CEB311", report.Type);
            Assert.Equal("接收", report.Direction);
            Assert.Equal("成功", report.Start);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void AMessageWithoutTheVersionMarkerOrAFileNameIsSavedUnderAGeneratedName()
        {
            StarterDatabase.Reset();
            string folder = Path.Combine(Path.GetTempPath(), "starter-recv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            MQMessage message = new MQMessage
            {
                HeadInfo = new MQHeadInfo { Version = "1.0", FileName = "" },
                MessageBytes = Encoding.UTF8.GetBytes("<DxpMsg/>")
            };

            MQSendFile.Save("N", "MyMQConfig", folder + Path.DirectorySeparatorChar, message);

            string saved = Assert.Single(Directory.GetFiles(folder));
            Assert.StartsWith("MyMQConfig_", Path.GetFileName(saved));
            Assert.Equal("<DxpMsg/>", File.ReadAllText(saved));
            Directory.Delete(folder, true);
        }
    }
}
