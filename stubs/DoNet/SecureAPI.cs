// Stand-in for DoNet.SecureAPI (replaces the USB-key and signing-device APIs): no device is present.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Serialization;

namespace DoNet.SecureAPI
{
    public class Result
    {
        public Result(bool isSuccess, string message)
        {
            IsSuccess = isSuccess;
            Message = message;
        }

        public bool IsSuccess { get; private set; }
        public string Message { get; private set; }
    }

    /// <summary>The USB key (IC card): none is plugged in.</summary>
    public static class SecureCardUtils
    {
        public static Result SpcInitEnvEx() { return new Result(false, "no UKey present"); }
        public static Result GetDevAsymAlgoFlag() { return new Result(false, ""); }
        public static Result SpcVerifyPin(string pin) { return new Result(false, "no UKey present"); }
    }

    /// <summary>The signing device: none is in reach.</summary>
    public static unsafe class SecureSDFUtils
    {
        public static Result SpcOpenDevice(void** deviceHandle)
        {
            *deviceHandle = null;
            return new Result(false, "no signing device present");
        }

        public static Result SpcCloseDevice(void* deviceHandle) { return new Result(true, ""); }
    }
}

namespace DoNet.SecureAPI.Model
{
    /// <summary>A signed message ready to send, with the facts of its report row.</summary>
    public class CertFileInfo
    {
        public byte[] CertFile { get; set; }
        public string SourseFilePath { get; set; }
        public string CertFileNo { get; set; }
        public string Sendid { get; set; }
        public string ReceiverId { get; set; }
        public string MsgType { get; set; }
    }
}

namespace DoNet.SecureAPI.SignatureCert
{
    using DoNet.SecureAPI.Model;

    /// <summary>Signing with the USB key: none is plugged in.</summary>
    public static class CustomIkey
    {
        public static List<CertFileInfo> DxpMsgSignForXmlPem(Dictionary<string, string> files, string pin, string dxpNo, string dxpCode, string ywlx)
        {
            throw new InvalidOperationException("no UKey present");
        }
    }

    /// <summary>Signing with the device's SM2 key: no device is in reach.</summary>
    public static class CustomSwxaSM2
    {
        public static List<CertFileInfo> DxpMsgSignForXmlPem(Dictionary<string, string> files, int index, string certPath, string dxpNo, string dxpCode, string ywlx)
        {
            throw new InvalidOperationException("no signing device present");
        }
    }
}

namespace DoNet.SecureAPI.DxpCert
{
    /// <summary>The exchange message envelope, as far as the report reads it.</summary>
    [XmlRoot("DxpMsg", Namespace = "http://www.chinaport.gov.cn/dxp")]
    public class DxpMsg
    {
        [XmlElement("TransInfo")]
        public TransInfo TransInfo { get; set; }
    }

    public class TransInfo
    {
        public string CopMsgId { get; set; }
        public string SenderId { get; set; }

        [XmlArray("ReceiverIds")]
        [XmlArrayItem("ReceiverId")]
        public List<string> ReceiverIds { get; set; }

        public string CreatTime { get; set; }
        public string MsgType { get; set; }
    }

    /// <summary>Exclusive XML canonicalisation (C14N) of a message before it is signed.</summary>
    public static class XmlDsigExcC14NTransformUtils
    {
        /// <summary>The canonical form of the XML text; empty when the text is not XML.</summary>
        public static string XmlC14NTransform(string xml)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                document.PreserveWhitespace = true;
                document.LoadXml(xml);
                XmlDsigExcC14NTransform transform = new XmlDsigExcC14NTransform();
                transform.LoadInput(document);
                using (Stream output = (Stream)transform.GetOutput(typeof(Stream)))
                using (StreamReader reader = new StreamReader(output))
                    return reader.ReadToEnd();
            }
            catch (XmlException)
            {
                return "";
            }
        }
    }
}
