using System;
using System.ComponentModel;

namespace MELNEMEX.Framework.Starter.UI.Settings
{
    /// <summary>
    /// 接收器传输参数信息
    /// </summary>
    public class ReceiverParameter
    {
        /// <summary>
        /// //通道名称 
        /// </summary>
        [DefaultValue("MyMQConfig")]
        public String MQName { get; set; }
        /// <summary>
        /// //接收消息后的处理类 
        /// </summary>
        [DefaultValue("MELNEMEX.Framework.StarterDx.MQSendFile,MELNEMEX.Framework.StarterDx")]
        public string DelMqClass { get; set; }
        /// <summary>
        /// //接收消息后保存路径 
        /// </summary>
        public string ReceiverPath { get; set; }
        /// <summary>
        /// DefaultValue on MQName and DelMqClass only describes a default to designers and
        /// serializers. It does not assign it, so a new instance holds null in every property,
        /// including YwCode.
        /// </summary>
        public string YwCode { get; set; }
        /// <summary>
        /// 传输文件的读写方式类型，二进制与文件
        /// </summary>
        public string FileEncoding { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
    }

}
