using System.ComponentModel;

namespace MELNEMEX.Framework.Starter.UI.Settings
{
    /// <summary>
    /// UKey加签设置: the USB key's PIN and the user's DXP number.
    /// </summary>
    public class UkeyParameter
    {
        public string DxpNo { get; set; }
        public string PassWord { get; set; }
    }

    /// <summary>
    /// 加密机加签设置: the signing device's address, password, key index and the user's certificate.
    /// </summary>
    public class SwxaParameter
    {
        public string DxpNo { get; set; }
        public string Ip { get; set; }
        public string PassWord { get; set; }
        public int Index { get; set; }
        public string CertPath { get; set; }
    }

    /// <summary>
    /// 大额支付报文发送设置
    /// </summary>
    public class ExpSendParameter : SendParameter
    {
        [DefaultValue("MELNEMEX.Framework.StarterDx.MQSendFile,MELNEMEX.Framework.StarterDx")]
        public string DelMqClass { get; set; }
        public string DxpCode { get; set; }
    }

    /// <summary>
    /// 小额支付报文发送设置
    /// </summary>
    public class ImpSendParameter : SendParameter
    {
        [DefaultValue("MELNEMEX.Framework.StarterDx.MQSendFile,MELNEMEX.Framework.StarterDx")]
        public string DelMqClass { get; set; }
        public string DxpCode { get; set; }
    }
}
