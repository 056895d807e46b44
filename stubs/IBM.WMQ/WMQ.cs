// Stand-in for IBM MQ's .NET client (replaces IBM.WMQ): no queue manager is in reach, so connecting fails.
using System;

namespace IBM.WMQ
{
    /// <summary>The client's connection settings, read by the next MQQueueManager.</summary>
    public static class MQEnvironment
    {
        public static string Hostname { get; set; }
        public static string Channel { get; set; }
        public static int Port { get; set; }
    }

    public static class MQC
    {
        public const int MQOO_INPUT_AS_Q_DEF = 1;
        public const int MQOO_OUTPUT = 16;
        public const int MQOO_INQUIRE = 32;
        public const int MQOO_FAIL_IF_QUIESCING = 8192;
        public const int MQCC_FAILED = 2;
        public const int MQRC_Q_MGR_NOT_AVAILABLE = 2059;
        public const int MQRC_NO_MSG_AVAILABLE = 2033;
    }

    public class MQException : Exception
    {
        public MQException(int completionCode, int reasonCode)
            : base(string.Format("MQRC {0}: completion code {1}", reasonCode, completionCode))
        {
            CompletionCode = completionCode;
            ReasonCode = reasonCode;
        }

        public int CompletionCode { get; private set; }
        public int ReasonCode { get; private set; }
    }

    public class MQQueueManager
    {
        /// <summary>Connects to the named queue manager at MQEnvironment's host: refused, none is in reach.</summary>
        public MQQueueManager(string queueManagerName)
        {
            throw new MQException(MQC.MQCC_FAILED, MQC.MQRC_Q_MGR_NOT_AVAILABLE);
        }

        public MQQueue AccessQueue(string queueName, int openOptions)
        {
            throw new MQException(MQC.MQCC_FAILED, MQC.MQRC_Q_MGR_NOT_AVAILABLE);
        }

        public void Disconnect()
        {
        }
    }

    public class MQQueue
    {
        public void Close()
        {
        }
    }
}
