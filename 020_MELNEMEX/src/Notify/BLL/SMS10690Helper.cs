/*
 * Sends text messages through an HTTP gateway by building a GET query string and reading a
 * plain-text reply. Both Send overloads reject empty input, take the gateway address, and append
 * ProductId, UserName, Password, PhoneNumbers, MessageContent and an empty scheduleTime. They then
 * hand the URL to HttpRequest, which fetches the reply, splits a task id off after a comma and
 * turns the status text into a true/false result plus a message. The single-number overload
 * serializes its calls on one instance through lockObject, while the list overload takes no lock.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Net;
using System.IO;

namespace MELNEMEX.Notify.BLL
{
    /// <summary>
    /// 短信服务
    /// 多号码之间英文逗号“,”相隔
    /// </summary>
    public class SMS10690Helper: ISMSHelper
    {
        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="username">用户账户</param>
        /// <param name="password">密码</param>
        /// <param name="productid">短信产品ID</param>
        /// <param name="lstphoneno">手机号列表</param>
        /// <param name="message">短信内容</param>
        /// <param name="returnMsg">返回状态信息</param>
        /// <returns></returns>
        public bool Send(string username, string password, string productid, List<string> lstphoneno, string message, out string returnMsg, out string taskid)
        {
            StringBuilder strRequest = null;

            // Text made only of whitespace counts as empty. The list's entries are not checked
            // themselves, so a list holding only empty strings still goes on to the gateway.
            if (lstphoneno == null || lstphoneno.Count == 0 || string.IsNullOrEmpty(message) || message.Trim().Length == 0)
            {
                returnMsg = "发送手机号或消息内容不能为空";
                taskid = "";

                return false;

            }
            else
            {
                strRequest = new StringBuilder();
                strRequest.Append(GatewayUrl);
            }
            // Only the message is percent-encoded. Product id, user name, password and numbers go
            // into the query exactly as passed, so they must not hold characters such as & or
            // spaces.
            strRequest.Append("ProductId=").Append(productid);
            strRequest.Append("&UserName=").Append(username);
            strRequest.Append("&Password=").Append(password);
            // For example, numbers 111 and 222 become PhoneNumbers=111,222.
            strRequest.Append("&PhoneNumbers=").Append(string.Join(",",lstphoneno.ToArray()));
            strRequest.Append("&MessageContent=");
            strRequest.Append(Uri.EscapeDataString(message));
            // scheduleTime is always sent with no value.
            strRequest.Append("&scheduleTime=");

            return HttpRequest(strRequest.ToString(), out returnMsg, out taskid);

        }

        /// <summary>The gateway's address: the appSettings key "SmsGatewayUrl", else the operator's own.</summary>
        private static string GatewayUrl
        {
            get
            {
                string url = new MELNEMEX.Framework.Commons.AppConfig().AppConfigGet("SmsGatewayUrl");
                // The address is read from configuration on each access. Query pairs are appended
                // straight after it, so a configured value must already end with the query
                // separator.
                return string.IsNullOrEmpty(url) ? "http://www.10690518.com:8000/smsSendApi.ashx?" : url;
            }
        }

        private readonly object lockObject = new object();
        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="username">用户账户</param>
        /// <param name="password">密码</param>
        /// <param name="productid">短信产品ID</param>
        /// <param name="phoneno">手机号</param>
        /// <param name="message">短信内容</param>
        /// <param name="returnMsg">返回状态信息</param>
        /// <returns></returns>
        public bool Send(string username, string password, string productid, string phoneno, string message, out string returnMsg, out string taskid)
        {
            StringBuilder strRequest = null;
            // The lock belongs to this instance, so only calls on the same object wait for each
            // other, and they wait through the whole network round trip.
            lock (this.lockObject)
            {
                if (string.IsNullOrEmpty(phoneno) || phoneno.Trim().Length == 0
                || string.IsNullOrEmpty(message) || message.Trim().Length == 0)
                {
                    returnMsg = "发送手机号或消息内容不能为空";
                    taskid = "";

                    return false;
                }
                else
                {
                    strRequest = new StringBuilder();
                    strRequest.Append(GatewayUrl);
                }
                strRequest.Append("ProductId=").Append(productid);
                strRequest.Append("&UserName=").Append(username);
                strRequest.Append("&Password=").Append(password);
                strRequest.Append("&PhoneNumbers=").Append(phoneno);
                strRequest.Append("&MessageContent=");
                strRequest.Append(Uri.EscapeDataString(message));
                strRequest.Append("&scheduleTime=");
                var response = HttpRequest(strRequest.ToString(), out returnMsg, out taskid);


                return response;
            }
        }

        private static bool HttpRequest(object str, out string errorMessage, out string taskid)
        {
            string responseString = "";
            string[] result;
            bool r = false;
            taskid = "";

            try
            {

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create((string)str);
                // Five-second timeout. A timeout or any other exception, such as a WebException
                // for an error status, is caught below and returns false with the exception's
                // text.
                request.Timeout = 5000;

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                using (Stream stream = response.GetResponseStream())
                {
                    // The reply is decoded with the machine's default encoding, and the status
                    // comparisons below depend on that decoding matching the gateway's text.
                    using (StreamReader streamReader = new StreamReader(stream, Encoding.Default))
                    {
                        StringBuilder sb = new StringBuilder();
                        // Lines are joined with no separator between them.
                        while (-1 != streamReader.Peek())
                        {
                            sb.Append(streamReader.ReadLine());
                        }

                        responseString = sb.ToString();

                        // The first comma-separated part is the status and the second is the task
                        // id; any further parts are ignored. For example, the reply 发送成功,12345
                        // gives status 发送成功 and taskid 12345. A reply with no comma is used whole,
                        // and taskid stays empty.
                        if (responseString.Contains(","))
                        {
                            result = responseString.Split(',');
                            responseString = result[0].Trim();
                            taskid = result[1].Trim();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;

                return false;
            }

            // Only the success text yields true. Each other listed status is copied into
            // errorMessage, and any unlisted text becomes a generic unrecognized-code message, so
            // the gateway's own wording is not passed on.
            switch (responseString)
            {
                case "发送成功":
                    r = true;
                    errorMessage = "发送成功";
                    break;
                case "帐户验证错误":
                    errorMessage = "帐户验证错误";
                    break;
                case "参数不完整":
                    errorMessage = "参数不完整";
                    break;
                case "手机号码格式不对":
                    errorMessage = "手机号码格式不对";
                    break;
                case "不能发送含有屏蔽词的短信":
                    errorMessage = "不能发送含有屏蔽词的短信";
                    break;
                case "探子拦截中未处理":
                    errorMessage = "探子拦截中未处理";
                    break;
                case "ticket失效,重新登录获取":
                    errorMessage = "ticket失效,重新登录获取";
                    break;
                case "该集团下已设置IP白名单":
                    errorMessage = "该集团下已设置IP白名单";
                    break;
                case "添加的IP白名单数超出最大数":
                    errorMessage = "添加的IP白名单数超出最大数";
                    break;
                case "不是码投的客户":
                    errorMessage = "不是码投的客户";
                    break;
                case "密码不是网站的登录密码":
                    errorMessage = "密码不是网站的登录密码";
                    break;
                case "password不能为空":
                    errorMessage = "password不能为空";
                    break;
                case "用户名不能为空":
                    errorMessage = "用户名不能为空";
                    break;
                default:
                    errorMessage = "未能识别的代码";
                    break;
            }

            return r;
        }
    }
}
