/*
 * Finds stored mail records awaiting deletion, grouped by key, and queues one deletion work item
 * per non-empty group on a thread-pool group. Each item carries that group's mail UIDs and the
 * default mail configuration of the group's first record. Progress starts at 10 percent after
 * loading and rises over the remaining 90 as groups are queued. CreateWorks relies on handleGroup,
 * which InitSTP creates. Each work item runs the deletion helper, clears the checkout flag on its
 * IDs, then writes statuses split into IDs the helper returned and all others.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
using MELNEMEX.EmailPorter.BLL;
using MELNEMEX.EmailPorter.Entity;
using Amib.Threading;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.PlugInService
{
    /// <summary>
    /// 邮件服务器删除历史邮件
    /// </summary>
    public class DeleteMailService : BaseService
    {
        public DeleteMailService()
        {
 
        }

        protected override void InitSTP()
        {
            smartThreadPool = new SmartThreadPool();
            // The group runs at most three deletion work items at once; the rest wait in the pool
            // queue.
            handleGroup = smartThreadPool.CreateWorkItemsGroup(3);
        }

        /// <summary>
        /// 任务线程实现方法(获取待删除邮件列表，按邮件账号分派删除任务)
        /// </summary>
        protected override void CreateWorks()
        {
            Dictionary<string,List<MailReceiveInfo>> dict = BLLFactory<MailReceive>.Instance.GetToDeleteMailList();
            CurrentPercent = 10;
            ProcessProgressChanged(CurrentPercent, string.Format(EPQ_HFrame_BLL.Resource.HFrame.SyncDeleteMailStart, CurrentPercent));
            #region 处理...
            if (true)
            {

                int count = dict.Keys.Count;
                // Each group adds an equal share of 90 percent; with 4 groups the share is 22.5.
                // With no groups the share is infinite, but the loop never runs.
                double teper = 90.0 * (1.0 / count);
                int currentIndex = 1;
                foreach (string item in dict.Keys)
                {
                    List<MailReceiveInfo> list = dict[item];
                    if (list != null && list.Count > 0)
                    {
                        // Company and user come from the first record only, so all records in a
                        // group share one account.
                        MailConfigInfo mailConfig = BLLFactory<MailConfig>.Instance.GetDefaultMailConfig(list[0].Company_ID, list[0].User_ID);
                        List<string> ids = new List<string>();
                        foreach (MailReceiveInfo receiveInfo in list)
                        {
                            ids.Add(receiveInfo.MailUid);
                        }
                        MailDeleteConfigInfo info = new MailDeleteConfigInfo(ids,mailConfig);
                        this.handleGroup.QueueWorkItem<MailDeleteConfigInfo>(DataThreadHandle, info, WorkItemPriority.BelowNormal);
                        // Only non-empty groups advance the index. With a 22.5 share, the first
                        // step gives 10 + 22 = 32, since Convert.ToInt32 rounds half to even; the
                        // fourth gives 100.
                        CurrentPercent = 10 + Convert.ToInt32(teper * (currentIndex++));
                        ProcessProgressChanged(CurrentPercent, string.Format(EPQ_HFrame_BLL.Resource.HFrame.AccountMailDelete,mailConfig.LoginId, CurrentPercent));
                    }
                }
            }
            #endregion
        }

        protected virtual void DataThreadHandle(MailDeleteConfigInfo info)
        {
            List<string> reportIds = new List<string>();
            List<string> deleteIds = new List<string>();
            try
            {
                if (true)
                {
                    DeleteMailHelper helper = new DeleteMailHelper(info);
                    reportIds = helper.DeleteServerMail();
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }
            finally
            {
                // Runs whether or not deletion threw, so the IDs are always released from
                // checkout.
                BLLFactory<MELNEMEX.EmailPorter.BLL.MailReceive>.Instance.UpdateCheckOut(info.ToDeleteList, false);
            }
            // Every queued ID absent from the helper's returned list is classed as deleted.
            foreach (string item in info.ToDeleteList)
            {
                if (!reportIds.Contains(item))
                {
                    deleteIds.Add(item);
                }
            }
            // Skips the status write only when there are no IDs in either list.
            if (reportIds.Count > 0 || deleteIds.Count > 0)
            {
                BLLFactory<MELNEMEX.EmailPorter.BLL.MailReceive>.Instance.UpdateStatus(reportIds, deleteIds);
            }

        }
    }
}
