using System;
using System.ComponentModel;

namespace MELNEMEX.Framework.Starter.UI.Settings
{
    /// <summary>
    /// 发送器传输参数信息
    /// </summary>
    public class SendParameter
    {
        /// <summary>
        /// Id has no default. As in ReceiverParameter, DefaultValue on MQName does not initialise
        /// it, so a new SendParameter holds null until it is set.
        /// </summary>
        public String Id { get; set; }
        /// <summary>
        /// //通道名称 
        /// </summary>
        [DefaultValue("MyMQConfig")]
        public string MQName { get; set; }
        /// <summary>
        /// //发送的文件路径 
        /// </summary>
        public string SendPath { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string Ywlx { get; set; }
        /// <summary>
        /// 传输文件的读写方式类型，二进制与文件
        /// </summary>
        public string FileEncoding { get; set; }
        /// <summary>
        /// 文件签名，如果需要，则作为唯一性判断使用
        /// </summary>
        public string Signature { get; set; }
        /// <summary>
        /// YwCode is a plain string with no default, the same as the matching property in
        /// ReceiverParameter.
        /// </summary>
        public string YwCode { get; set; }
    }
}
