using System;
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Notify.Entity;

namespace MELNEMEX.Notify.BLL
{
    /// <summary>发送邮件的接口: MailHistory sends through it (MyMailSend by default).</summary>
    public interface IMailSend
    {
        CommonResult Send(MailInfo mailInfo, SmtpSettingInfo settingInfo);

        CommonResult Send(MailInfo mailInfo);
    }

    /// <summary>发送短信的接口: SMSHistory sends through it (MySmsSend by default, or the class the "SMSSend" setting names).</summary>
    public interface ISmsSend
    {
        CommonResult Send(string content, string mobiles, DateTime? sendTime);
    }

    /// <summary>短信网关: sends to one or several phone numbers and reports the gateway's answer and task id.</summary>
    public interface ISMSHelper
    {
        bool Send(string username, string password, string productid, List<string> lstphoneno, string message, out string returnMsg, out string taskid);

        bool Send(string username, string password, string productid, string phoneno, string message, out string returnMsg, out string taskid);
    }
}
