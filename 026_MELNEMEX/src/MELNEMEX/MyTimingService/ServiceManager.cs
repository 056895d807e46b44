/*
 * Runs as a Windows service that loads a set of timing plug-ins, keyed by name, and runs each one
 * again and again at its own configured interval. The constructor reads a debug flag, loads the
 * plug-ins and resets checkout state on three mail business objects. OnStart hands Execute to a
 * pool thread, where it builds one schedule timer per plug-in. ExecuteOnce is a console path that
 * runs every plug-in once in sequence and then waits for input. Both paths take the same static
 * lock, so scheduling and a one-shot run never overlap.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.ServiceProcess;
using MELNEMEX.MyTimingPlugIn;
using Schedule;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.MyTimingService
{
    /// <summary>
    /// 系统服务管理器类.
    /// </summary>
    public class ServiceManager : ServiceBase
    {
        #region

        /// <summary>
        /// 服务互斥锁。
        /// </summary>
        static readonly object _serviceLock = new object();

        /// <summary>
        /// 任务计划提供者接口类.
        /// </summary>
        Dictionary<string, ITimingPlugIn> tasksProvider = new Dictionary<string, ITimingPlugIn>();
        AppConfig m_appconfig = new AppConfig();
        /// <summary>
        /// Stays false unless the "debug" config value parses as a boolean true; it only decides
        /// whether each timed run writes an info log line.
        /// </summary>
        bool debug = false;
        #endregion

        #region 构造方法
        /// <summary>
        /// 初始化 MyTimingService.ServiceManager 类的新实例.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ServiceManager()
        {
            ServiceName = "TimingTaskService";
            try
            {
                string d = (string)m_appconfig.AppConfigGet("debug");
                // TryParse leaves debug false when the value is null or cannot be parsed, so a
                // missing setting is not an error.
                bool.TryParse(d, out debug);
                // Replaces the empty dictionary. If loading throws, the empty one stays and
                // Execute schedules nothing.
                tasksProvider = PlugInConfig.LoadPlugIns();
                LogTextHelper.Info("插件加载完成.");
                // These resets run after plug-in loading, so a failure here keeps the loaded
                // plug-ins but skips any remaining resets.
                MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.EmailPorter.BLL.MailConfig>.Instance.ResetCheckoutAll();
                MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.EmailPorter.BLL.MailSend>.Instance.ResetCheckoutAll();
                MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.EmailPorter.BLL.MailReceive>.Instance.ResetCheckoutAll();
            }
            catch (Exception ex)
            {
                LogTextHelper.Error("ServiceManager构造函数异常", ex);
            }
        }
        #endregion

        #region OnStart
        /// <summary>
        /// 系统服务启动响应方法.
        /// </summary>
        /// <param name="args">系统服务启动参数,在配置服务时可以设定.</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnStart(string[] args)
        {
            // Execute runs on a pool thread so OnStart returns at once; this log line may
            // therefore appear before any timer is started.
            ExecuteInThread();
            LogTextHelper.Info("任务计划服务启动...");
        }
        #endregion

        #region ExecuteInThread
        /// <summary>
        /// 线程中执行.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ExecuteInThread()
        {
            // The lock is static, so it serializes this work with ExecuteOnce and with any other
            // ServiceManager instance.
            ThreadPool.QueueUserWorkItem((e) =>
            {
                //添加进程互斥锁.
                lock (_serviceLock)
                {
                    Execute();
                }
            });
        }
        #endregion

        #region Execute
        /// <summary>
        /// 执行任务列表.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Execute()
        {
            foreach (var key in tasksProvider.Keys)
            {
                try
                {
                    PlugInSetting setting;
                    string info;
                    //创建一个计时器 
                    ScheduleTimer timer;
                    ITimingPlugIn timingPlugIn = tasksProvider[key];
                    // A null plug-in or a null Setting is skipped without any log entry.
                    if (timingPlugIn != null)
                    {
                        object obj = timingPlugIn.Setting;
                        if (obj != null)
                        {
                            // If Setting is not a PlugInSetting, the cast throws; the catch below
                            // logs the key and the loop goes on to the next plug-in.
                            setting = (PlugInSetting)obj;
                            timer = new ScheduleTimer();
                            // timingPlugIn is declared inside the loop, so each handler captures
                            // its own plug-in rather than the last one.
                            timer.Elapsed += (sender, e) =>
                            {
                                timingPlugIn.Excute();

                                if (!debug)
                                {
                                    return;
                                }

                                LogTextHelper.Info(timingPlugIn.Name + DateTime.Now.ToLongTimeString() + "\t执行任务");
                            };//添加一个定时事件 
                            // The interval starts at the current time and uses the configured
                            // period; for example, ServiceCycleSeconds = 300 gives one run every
                            // five minutes.
                            timer.AddEvent(new SimpleInterval(DateTime.Now, TimeSpan.FromSeconds(setting.ServiceCycleSeconds)));
                            timer.Error += (sender, e) =>
                            {
                                LogTextHelper.Error("任务计划执行错误:" + e.EventTime + e.Error.ToString());
                            };//添加一个异常事件 
                            timer.Start();
                            info = string.Format("{0}插件:{1}秒执行一次.", setting.Name, setting.ServiceCycleSeconds);
                            LogTextHelper.Info(info);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error("任务计划ServiceManager中执行：" + key);
                    LogTextHelper.Error(ex);
                }
            }
            // Written once every key has been tried, even if some of them failed.
            LogTextHelper.Info(DateTime.Now.ToShortTimeString() + "任务计划服务启动完成.");
        }
        #endregion

        #region ExecuteOnce
        /// <summary>
        /// 执行一次.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ExecuteOnce()
        {
            Console.WriteLine("任务计划服务启动...");

            // Waits for any background scheduling pass to release the lock before running
            // anything.
            lock (_serviceLock)
            {
                foreach (var key in tasksProvider.Keys)
                {
                    try
                    {
                        ITimingPlugIn timingProvider = tasksProvider[key];
                        if (timingProvider != null)
                        {
                            // Each progress report prints the percentage plus UserState when
                            // present, then pauses 100 ms on the thread that raised the event.
                            timingProvider.ProgressChanged += (sender, e) =>
                            {
                                string msg;
                                if (e.UserState != null)
                                {
                                    msg = "进度:" + e.ProgressPercentage + e.UserState.ToString();
                                }
                                else
                                {
                                    msg = "进度:" + e.ProgressPercentage;
                                }
                                Console.WriteLine(msg);
                                Thread.Sleep(100);
                            };
                            // Runs synchronously; an exception is logged under its key and the
                            // next plug-in still runs.
                            timingProvider.Excute();
                            Console.WriteLine("任务计划执行完成:" + key);
                            LogTextHelper.Info("任务计划执行完成:" + key);
                        }

                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("任务计划执行错误:" + key);
                        LogTextHelper.Error("任务计划任务计划执行错误:" + key);
                        LogTextHelper.Error(ex);
                    }
                }
            }
            Console.WriteLine();
            Console.WriteLine("按任意键退出...");
            // Blocks until input arrives so the console output stays visible.
            Console.Read();
        }
        #endregion
    }
}
