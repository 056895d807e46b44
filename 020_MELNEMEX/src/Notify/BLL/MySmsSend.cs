/*
 * Sends an SMS through a gateway helper using settings from application configuration. Send reads
 * the account name, password and extension number, and throws ArgumentException when the name or
 * password is null or empty. Otherwise it passes them to the private method, which turns the
 * helper's boolean outcome into a CommonResult.
 */
using System;
using MELNEMEX.Notify.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Notify.BLL;
using System.Web;

namespace MELNEMEX.Notify.BLL
{
    /// <summary>
    /// 自定义的sms短信服务
    /// </summary>
    public class MySmsSend : ISmsSend
    {
        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="content">短信正文</param>
        /// <param name="mobiles">手机号</param>
        /// <param name="sendTime">发送时间</param>
        /// <returns></returns>
        public CommonResult Send(string content, string mobiles, DateTime? sendTime)
        {
            var config = new AppConfig();
            string username = config.AppConfigGet("SmsUserName");
            string pwd = config.AppConfigGet("SmsUserPwd");
            string extno = config.AppConfigGet("extno");

            // Only the account name and password are checked here; an empty extension number still
            // reaches the gateway.
            if (String.IsNullOrEmpty(username) || string.IsNullOrEmpty(pwd))
            {
                throw new ArgumentException("未配置短信运营商");
            }
            else
            {
                return MySmsSendMethod(username, pwd, extno, content, mobiles, sendTime);
            }
        }

        #region 使用运营商的发送方法
        CommonResult MySmsSendMethod(string CorpID, string Pwd, string ExtNo, string Content, string Mobiles, DateTime? sendTime)
        {
            CommonResult result = new CommonResult();
            string raw_message = "";
            string serverid = "";
            SMS10690Helper smsHelper = new SMS10690Helper();
            // The gateway helper takes the account, its password and the product (extension) number.
            result.Success = smsHelper.Send(CorpID, Pwd, ExtNo, Mobiles, Content, out raw_message, out serverid);
            // The gateway's raw reply is copied into ErrorMessage only when sending fails, so
            // callers should read it only when Success is false.
            if (!result.Success)
            {
                result.ErrorMessage = raw_message;
            }

            return result;
        }
        #endregion
    }

}
