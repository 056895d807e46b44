/*
 * Pulls the pending mail list, resolves each item's sender configuration and queues it on a work
 * group that runs at most three items concurrently, reporting progress from 10 to 100 percent as
 * items are queued. CreateWorks uses handleGroup, so InitSTP has to run first. Each worker waits
 * if its sender address sent under five seconds ago, sends over SMTP, releases the item's checkout
 * and records the result. The per-address times live in _lastSendTimes, and the static _lockCheck
 * wraps both the throttle and the send, so only one send runs at a time across all instances.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.ServiceProcess;
using System.Threading;

using Amib.Threading;

using MELNEMEX.EmailPorter.BLL;
using MELNEMEX.EmailPorter.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.PlugInService
{
    /// <summary>
    /// 邮件发送
    /// </summary>
    public class SendMailService : BaseService
    {

        protected override void InitSTP()
        {
            smartThreadPool = new SmartThreadPool();
            handleGroup = smartThreadPool.CreateWorkItemsGroup(3);
        }

        protected override void CreateWorks()
        {
            List<MailSendInfo> lst;

            lst = BLLFactory<MailSend>.Instance.GetToSendMailList();

            CurrentPercent = 10;
            ProcessProgressChanged(CurrentPercent, string.Format("线程管理器启动线程{0}", CurrentPercent));

            int index = 1;

            //剩余总进度
            double leave = 90d * (1D / lst.Count);

            foreach (MailSendInfo info in lst)
            {
                // Start from the default config for the company and user; an explicit
                // MailConfig_ID replaces it only when FindByID returns a config.
                var lastCfg = BLLFactory<MailConfig>.Instance.GetDefaultMailConfig(info.Company_ID, info.User_ID);

                MailConfigInfo cfg = null;
                if (!string.IsNullOrEmpty(info.MailConfig_ID))
                {
                    cfg = BLLFactory<MailConfig>.Instance.FindByID(info.MailConfig_ID);
                    if (cfg != null)
                        lastCfg = cfg;
                }

                var unified = BLLFactory<MailUnifiedConfig>.Instance.GetMailUnifiedConfig(info.Company_ID, info.User_ID);

                var sendConfig = new MailSendConfigInfo(info, lastCfg, unified);

                // Queued at BelowNormal priority; the group created in InitSTP caps concurrency at
                // three.
                handleGroup.QueueWorkItem<MailSendConfigInfo>(DataThreadHandle, sendConfig, WorkItemPriority.BelowNormal);

                //增加线程处理，增加总进度
                CurrentPercent = 10 + Convert.ToInt32(leave * index++);
                ProcessProgressChanged(CurrentPercent, string.Format("创建发件工作线程:{0}", lastCfg.LoginId, CurrentPercent));

                int sendInterval = 1;
                // Queuing pauses one second per item, so building the queue for N mails takes
                // about N seconds.
                Thread.Sleep(sendInterval * 1000);
            }
        }

        /// <summary>
        ///（相当于漏斗下漏时间）时间间隔检查
        /// </summary>
        /// <param name="dt">延迟时间</param>
        /// <param name="SecondsLimit">间隔秒数</param>
        /// <returns></returns>
        private bool IntervalCheck(DateTime dt, int SecondsLimit)
        {
            //冻机时间
            DateTime now = DateTime.Now;
            TimeSpan ts = now.Subtract(dt);

            // True while fewer than SecondsLimit seconds have passed since dt, e.g. dt three
            // seconds ago with a limit of 5 gives true.
            return ts.TotalSeconds < SecondsLimit;
        }

        /// <summary>
        /// Static, so every instance and worker thread shares this one lock.
        /// </summary>
        private static object _lockCheck = new object();

        protected virtual void DataThreadHandle(MailSendConfigInfo info)
        {
            bool saveResult = false;
            string error = "";

                try
                {
                    var key = info.MailConfigInfo.Email;
                    var sendInterval = 5;
                    
                    //自身信箱秒级控制，使用自己的队列计算时间
                    lock (_lockCheck)
                    {
                        //地址不在字典中，直接加入
                        if (!_lastSendTimes.ContainsKey(key))
                        {
                            // The first sighting of an address records the current time and sends
                            // without waiting.
                            _lastSendTimes.TryAdd(key, DateTime.Now);
                            LogTextHelper.Info(string.Format("发送对象:{0}", key));
                        }
                        else
                        {
                            //对比时间，将表项值更新
                            var now = DateTime.Now;
                            TimeSpan ts = now.Subtract(_lastSendTimes[key]);
                            if (ts.TotalSeconds < sendInterval)
                            {
                                // Sleeps the full interval rather than the remainder, e.g. a last
                                // send 2 seconds ago gives a gap of about 7 seconds.
                                Thread.Sleep(sendInterval * 1000);
                                LogTextHelper.Info(string.Format("{0}需要间隔{1}秒发送", key, sendInterval));
                            }

                            //及时更新时间值
                            _lastSendTimes[key] = DateTime.Now;
                        }

                        #region 打包连接对象

                        // Built and sent inside the lock, so the next sender cannot start until
                        // this send finishes.
                        SmtpHelper h = new SmtpHelper(info);

                        #endregion

                        //核心算法
                        saveResult = h.Send();

                        LogTextHelper.Info(string.Format("{0}发送时间{1}", key, DateTime.Now));
                    }
                }
                catch (Exception ex)
                {
                    var msg = string.Format("{0}发送{1}异常", info.MailConfigInfo.LoginId,info.MailSendInfo.Title);
                    LogTextHelper.Error(msg, ex);
                    // Only an exception sets error; a Send that returns false leaves it empty.
                    error = ex.Message;
                }
                finally
                {
                    //注销占用
                    BLLFactory<MailSend>.Instance.UpdateCheckOut(info.MailSendInfo.ID, false);
                }

            // Runs after the checkout is released, storing false plus the exception message when
            // the send threw.
            BLLFactory<MailSend>.Instance.UpdateStatus(info.MailSendInfo.ID, saveResult, error);
        }

        #region 辅助

        /// <summary>
        /// 保存各邮箱的最近发送时间，供发送之前比较用
        /// 调用者保证DateTime是最新的
        /// </summary>
        private ConcurrentDictionary<string, DateTime> _lastSendTimes = new ConcurrentDictionary<string, DateTime>();
        #endregion

    }
}
