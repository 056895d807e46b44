/*
 * Picks an ISmsSend sender when constructed and uses it to send text messages, saving one history
 * row for each send attempt that returns a result. The default constructor reads the "SMSSend"
 * setting as a type name and an assembly name and creates that type by reflection, or uses
 * MySmsSend when the setting is empty. The second constructor and SetInterface let the caller
 * supply the sender directly.
 */
using MELNEMEX.Notify.Entity;
using MELNEMEX.Notify.IDAL;
using MELNEMEX.Framework.Commons;
using System;
using System.Web;
using MELNEMEX.Framework.ControlUtil;
using System.Reflection;


namespace MELNEMEX.Notify.BLL
{
    public class SMSHistory : BaseBLL<SMSHistoryInfo>
    {
        /// <summary>
        /// Stays null if loading fails; SendSMS then throws before doing anything else.
        /// </summary>
        private ISmsSend _send = null;

        public SMSHistory()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "2037001a-0dd2-491a-ad31-bdde51e723ce");

            baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);

            // Any exception while loading the sender is logged and not rethrown, so construction
            // still succeeds.
            try
            {
                AppConfig appConfig = new AppConfig();
                string str = appConfig.AppConfigGet("SMSSend");

                Type t;
                ISmsSend smsSend = null;
                bool bl = false;

                bl = string.IsNullOrEmpty(str);
                if (bl)
                {
                    smsSend = new MySmsSend();
                    _send = smsSend;
                }
                else
                {
                    // For example, "A.B.Sender, A" gives type "A.B.Sender" in assembly "A"; a
                    // value without a comma throws here and is caught below.
                    string placeName = str.Split(',')[0].Trim();
                    string assemblyName = str.Split(',')[1].Trim();
                    Assembly assembly = Assembly.Load(assemblyName);

                    bl = (assembly != null);
                    if (!bl)
                    {
                        _send = null;
                    }
                    else
                    {
                        t = assembly.GetType(placeName);
                        bl = (t != null);
                        if (!bl)
                        {
                            _send = null;
                        }
                        else
                        {
                            // The as cast gives null when the type does not implement ISmsSend,
                            // which leaves _send null.
                            smsSend = Activator.CreateInstance(t) as ISmsSend;
                            _send = smsSend;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }
        }

        public SMSHistory(ISmsSend send)
        {
            // This constructor runs Init and attaches the operation log handler, then sets the
            // given sender instead of reading the "SMSSend" setting.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "2037001a-0dd2-491a-ad31-bdde51e723ce");
            baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
            SetInterface(send);
        }

        public void SetInterface(ISmsSend send)
        {
            _send = send;
        }

        public bool SendSMS(SMSHistoryInfo info)
        {
            if (_send == null)
            {
                throw new ArgumentNullException("send", "其它没有关联短信发送接口对象");
            }

            // Mobile numbers are pulled from the comma-separated Mobiles field; if none are found,
            // nothing is sent or saved.
            string placeValue = ContactExtractHelper.ExtractMobile(info.Mobiles, ',');
            if (string.IsNullOrEmpty(placeValue))
            {
                throw new Exception("请输入接收手机");
            }

            CommonResult ret = new CommonResult();
            try
            {
                ret = _send.Send(info.Content, placeValue, info.SendTime);
                // IntStatus is 0 on success and 1 on failure, and the row is inserted in both
                // cases; if Send throws, the error is logged and rethrown, and no row is inserted.
                info.IntStatus = ret.Success ? 0 : 1;
                info.Status = ret.Success ? "成功" : "失败";
                if (!ret.Success)
                {
                    info.ErrorMsg = ret.ErrorMessage;
                }
                baseDal.Insert(info);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                throw;
            }
            return ret.Success;
        }
    }
}
