/*
 * Base class for a timing plug-in that runs its work on a SmartThreadPool. Excute builds a fresh
 * pool and a group of at most 10 concurrent items, then lets CreateWorks (a subclass hook) queue
 * work. It blocks until that work finishes, shuts the pool down and reports 100 percent through
 * ProgressChanged.
 */
using System;
using System.Threading;
using MELNEMEX.MyTimingPlugIn;
using System.ComponentModel;
using MELNEMEX.Framework.Commons.Threading;
using Amib.Threading;
using System.Configuration.Install;
using System.ServiceProcess;

namespace MELNEMEX.PlugInService
{
    public class BaseService : ITimingPlugIn
    {
        protected SmartThreadPool smartThreadPool;
        protected IWorkItemsGroup handleGroup;
        protected MELNEMEX.Framework.Commons.Threading.Timer timer;
        protected int CurrentPercent;
        public string Name { get; set; }
        public PlugInSetting Setting { get; set; }
        public event ProgressChangedEventHandler ProgressChanged;
        public BaseService()
        {
            handleGroup = null;
            CurrentPercent = 0;
            InitSTP();
        }
        
        /// <summary>
        /// Reports how many callbacks are still waiting in the pool (0 when there is no pool)
        /// together with the current CurrentPercent value.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            int workCount = 0;
            if (smartThreadPool != null)
            {
                workCount = smartThreadPool.WaitingCallbacks;
            }
            ProcessProgressChanged(CurrentPercent, String.Format("后台进程数:{0}", workCount));
        }
        public virtual void ProcessProgressChanged(int progressPercentage, object userState)
        {
            // With no subscribers, nothing is raised and the 100 ms pause is skipped.
            if (ProgressChanged == null)
            {
                return;
            }
            //主要用于看到结果
            Thread.Sleep(100);
            ProgressChanged(this, new ProgressChangedEventArgs(progressPercentage, userState));
        }
        protected virtual void InitSTP()
        {
            smartThreadPool = new SmartThreadPool();  //增加线程池执行的大小, 提升效率, 更改为10个.
            handleGroup = smartThreadPool.CreateWorkItemsGroup(10);
        }

        protected virtual void CreateWorks()
        {
        }

        public virtual bool Excute()
        {
            bool canExit = false;

            // Each run creates a new pool and group, replacing the ones made by the constructor or
            // by an earlier run.
            InitSTP();
            CreateWorks();
            // Blocks until the group has no queued or running items, so all work must be queued by
            // the time CreateWorks returns.
            handleGroup.WaitForIdle();

            //关闭线程池等待所有线程退出
            smartThreadPool.Shutdown(false, 2000);
            ProcessProgressChanged(100, "已停止转发邮件线程");

            // The result is always true once the steps above complete; exceptions propagate to the
            // caller instead.
            canExit = true;
            return canExit;
        }
    }
}
