using System.ComponentModel;

namespace MELNEMEX.Framework.Starter.UI.Settings
{
    /// <summary>
    /// 传输通道传输参数
    /// </summary>
    public class TransmissionParameter
    {
        /// <summary>
        /// //通道名称 
        /// </summary>
        [DefaultValue("MyMQConfig")]
        public string MQName { get; set; }
        /// <summary>
        /// //通道类型 
        /// </summary>
        [DefaultValue("DoNet.MqTransfer.IbmmqOutGoing")]
        public string Type { get; set; }
        /// <summary>
        /// 接收消息服务器地址
        /// </summary>
        public string RecvIp { get; set; }
        /// <summary>
        /// 接收消息服务器端口
        /// </summary>
        public int RecvPort { get; set; }
        /// <summary>
        /// 接收消息服务器队列管理器名称
        /// </summary>
        public string RecvQueueManagementName { get; set; }
        /// <summary>
        /// 接收消息队列名称 
        /// </summary>
        public string RecvQueueName { get; set; }
        /// <summary>
        /// 接收消息服务器创建的通道名称 
        /// </summary>
        public string RecvServerConn { get; set; }
        /// <summary>
        /// 接收消息服务器字符集编码(CCSID) 
        /// </summary>
        public int RecvCcsid { get; set; }
        /// <summary>
        /// 发送消息服务器地址
        /// </summary>
        public string SendIp { get; set; }
        /// <summary>
        /// 发送消息服务器端口 
        /// </summary>
        public int SendPort { get; set; }
        /// <summary>
        /// 发送消息服务器队列管理器名称 
        /// </summary>
        public string SendQueueManagementName { get; set; }
        /// <summary>
        /// 发送消息队列名称 
        /// </summary>
        public string SendQueueName { get; set; }
        /// <summary>
        /// 发送消息服务器创建的通道名称 
        /// </summary>
        public string SendServerConn { get; set; }
        /// <summary>
        /// 发送消息服务器字符集编码(CCSID) 
        /// </summary>
        public int SendCcsid { get; set; }
    }
}
