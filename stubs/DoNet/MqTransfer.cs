// Stand-in for DoNet.MqTransfer (replaces the transfer engine that part 024's IOutGoing/IDealMq belong to):
// polls the configured receivers and senders and hands each to its IDealMq plug-in, over IBM MQ.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using IBM.WMQ;

namespace DoNet.MqTransfer
{
    /// <summary>One queue connection: Type names the IOutGoing class; the URIs read "ip/port/channel/ccsid|qmgr@queue".</summary>
    public class MqConfig
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string SendUri { get; set; }
        public string RecvUri { get; set; }
    }

    public static class MqConfigs
    {
        public static MqConfig[] ConfigItems { get; set; }

        public static MqConfig Find(string name)
        {
            MqConfig config = (ConfigItems ?? new MqConfig[0]).FirstOrDefault(c => c.Name == name);
            if (config == null)
                throw new ArgumentException(string.Format("MQ config {0} is not set", name));
            return config;
        }
    }

    /// <summary>A folder whose files are sent through a queue connection.</summary>
    public class MQSender
    {
        public string MqConfig { get; set; }
        public string DealMqClass { get; set; }
        public string LocalPath { get; set; }
        public string BackupPath { get; set; }
        public string BackupPathFormat { get; set; }
        public string Ywlx { get; set; }
        public string ReadMode { get; set; }
        public string AddHeader { get; set; }
        public string Sender { get; set; }
        public string Receiver { get; set; }
        public string MessageType { get; set; }
    }

    /// <summary>A queue connection whose messages are saved into a folder.</summary>
    public class MQReceiver
    {
        public string MqConfig { get; set; }
        public string DealMqClass { get; set; }
        public string LocalPath { get; set; }
        public string RemoveHeader { get; set; }
    }

    public static class MQRecvSendConfigs
    {
        public static MQSender[] SenderItems { get; set; }
        public static MQReceiver[] ReceiverItems { get; set; }
    }

    public class MQHeadInfo
    {
        public MQHeadInfo()
        {
            Version = "";
            FileName = "";
        }

        public string Version { get; set; }
        public string Sender { get; set; }
        public string Receiver { get; set; }
        public string MessageType { get; set; }
        public string FileName { get; set; }

        public override string ToString()
        {
            return string.Format("{0,-6}{1,-20}{2,-20}{3,-10}{4}", Version, Sender, Receiver, MessageType, FileName);
        }
    }

    public class MQMessage
    {
        public MQHeadInfo HeadInfo { get; set; }
        public byte[] BodyBytes { get; set; }
        public byte[] MessageBytes { get; set; }
    }

    /// <summary>The connection of a named MqConfig, through the IOutGoing class its Type names.</summary>
    public class MainOutGoing : IOutGoing
    {
        private readonly IOutGoing outGoing;

        public MainOutGoing(string mqConfigName)
        {
            MqConfig config = MqConfigs.Find(mqConfigName);
            outGoing = (IOutGoing)Activator.CreateInstance(Type.GetType(config.Type, true));
            outGoing.SendUri = config.SendUri;
            outGoing.RecvUri = config.RecvUri;
        }

        public string RecvUri { get { return outGoing.RecvUri; } set { outGoing.RecvUri = value; } }
        public string SendUri { get { return outGoing.SendUri; } set { outGoing.SendUri = value; } }

        public bool Send(MQHeadInfo headInfo, string bodyInfo) { return outGoing.Send(headInfo, bodyInfo); }
        public bool Send(MQHeadInfo headInfo, byte[] bodyInfo) { return outGoing.Send(headInfo, bodyInfo); }
        public bool Send(string bodyInfo) { return outGoing.Send(bodyInfo); }
        public bool Send(List<byte[]> bodyInfo) { return outGoing.Send(bodyInfo); }
        public List<MQMessage> Receive() { return outGoing.Receive(); }
    }

    /// <summary>IOutGoing over IBM MQ: each call connects to the queue manager of its URI.</summary>
    public class IbmmqOutGoing : IOutGoing
    {
        public string RecvUri { get; set; }
        public string SendUri { get; set; }

        public bool Send(MQHeadInfo headInfo, string bodyInfo) { return Send(new List<byte[]> { Encoding.UTF8.GetBytes(headInfo + bodyInfo) }); }
        public bool Send(MQHeadInfo headInfo, byte[] bodyInfo) { return Send(new List<byte[]> { Encoding.UTF8.GetBytes(headInfo.ToString()).Concat(bodyInfo).ToArray() }); }
        public bool Send(string bodyInfo) { return Send(new List<byte[]> { Encoding.UTF8.GetBytes(bodyInfo) }); }

        public bool Send(List<byte[]> bodyInfo)
        {
            MQQueueManager manager = Connect(SendUri);
            try
            {
                manager.AccessQueue(QueueName(SendUri), MQC.MQOO_OUTPUT + MQC.MQOO_FAIL_IF_QUIESCING).Close();
                return true;
            }
            finally
            {
                manager.Disconnect();
            }
        }

        public List<MQMessage> Receive()
        {
            MQQueueManager manager = Connect(RecvUri);
            try
            {
                manager.AccessQueue(QueueName(RecvUri), MQC.MQOO_INPUT_AS_Q_DEF + MQC.MQOO_FAIL_IF_QUIESCING).Close();
                return new List<MQMessage>();
            }
            finally
            {
                manager.Disconnect();
            }
        }

        /// <summary>"ip/port/channel/ccsid|qmgr@queue": sets the client environment and connects to qmgr.</summary>
        private static MQQueueManager Connect(string uri)
        {
            string[] parts = uri.Split('|');
            string[] address = parts[0].Split('/');
            MQEnvironment.Hostname = address[0];
            MQEnvironment.Port = int.Parse(address[1]);
            MQEnvironment.Channel = address[2];
            Environment.SetEnvironmentVariable("MQCCSID", address[3]);
            return new MQQueueManager(parts[1].Split('@')[0]);
        }

        private static string QueueName(string uri)
        {
            return uri.Split('|')[1].Split('@')[1];
        }
    }

    /// <summary>
    /// The transfer service: every TimeInterval milliseconds, each receiver's messages go to its plug-in's Receive
    /// and each sender goes to its plug-in's Send, until IsContinue is cleared.
    /// </summary>
    public class OutGoingServiceOperation
    {
        public OutGoingServiceOperation()
        {
            TimeInterval = 3000;
        }

        public int TimeInterval { get; set; }

        public volatile bool IsContinue;

        public void Start()
        {
            IsContinue = true;
            Thread thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Run()
        {
            while (IsContinue)
            {
                foreach (MQReceiver receiver in MQRecvSendConfigs.ReceiverItems ?? new MQReceiver[0])
                {
                    try
                    {
                        IDealMq deal = Plugin(receiver.DealMqClass);
                        foreach (MQMessage message in new MainOutGoing(receiver.MqConfig).Receive())
                            deal.Receive(receiver, message);
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex);
                    }
                }
                foreach (MQSender sender in MQRecvSendConfigs.SenderItems ?? new MQSender[0])
                {
                    try
                    {
                        Plugin(sender.DealMqClass).Send(sender);
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex);
                    }
                }
                Thread.Sleep(TimeInterval);
            }
        }

        private static IDealMq Plugin(string typeName)
        {
            return (IDealMq)Activator.CreateInstance(Type.GetType(typeName, true));
        }
    }
}
