#region

using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace MELNEMEX.Framework.Starter.SplashScreen
{
    /// <summary>
    ///     Splash控制类,用来开启一个模态Splash
    /// </summary>
    /// <remarks>
    ///     模态Splash的优点:不管应用主线程采用的是什么模型
    ///     都能够有效及时的显示Splash,并且不会出现UI无响应的情况
    /// </remarks>
    public class Splasher
    {
        #region Delegates

        private delegate void StatusUpdateHandler(string NewStatusInfo);

        #endregion

        #region 静态成员变量

        //表体窗口
        private static Form _splashForm;

        //界面实现接口
        private static ISplashForm _splashFormImpl;

        //部署模式下该线程和UI线程为同一线程
        //调试模式下该线程为单独的模态Splash线程
        private static Thread _splashThread;

        //状态信息文本
        private static string _statusInfo = string.Empty;

        // Set once the splash form has loaded and can accept Invoke calls.
        private static readonly ManualResetEvent _splashReady = new ManualResetEvent(false);

        private static readonly object _statusLock = new object();

        #endregion

        #region 静态成员方法

        /// <summary>
        ///     显示模态Splasher
        /// </summary>
        /// <param name="splashFormType">Splash类型</param>
        public static void Show(Type splashFormType)
        {
            // A second Show is ignored until Close has reset the thread.
            if (_splashThread != null)
                return;

            if (splashFormType == null)
                throw new Exception("splashFormType为空");

            var d = new SplashThreadState { splashFormType = splashFormType };
            _splashThread = new Thread(d.RunSplashThread);
            // A background thread will not keep the process alive after the main program exits.
            _splashThread.IsBackground = true;
            // Windows Forms needs a single-threaded apartment, and the state must be set before
            // Start.
            _splashThread.SetApartmentState(ApartmentState.STA);
            _splashThread.Start();
        }

        /// <summary>
        ///     模态Spalsh关闭的静态方法
        /// </summary>
        public static void Close()
        {
            if (_splashThread == null)
                return;

            // Waits until the splash thread has loaded the form, so it can be closed.
            _splashReady.WaitOne();
            if (_splashForm == null)
                return;

            //由于界面为模态窗口,因此只能采用线程调用
            try
            {
                //线程调用窗体关闭接口,关闭界面
                _splashForm.Invoke(new MethodInvoker(_splashForm.Close));
            }
            catch (Exception)
            {
            }

            // Cleared even when Invoke failed, so a later Show can start a new splash.
            _splashReady.Reset();
            _splashThread = null;

            _splashForm = null;
        }

        #endregion

        #region 静态属性

        /// <summary>
        ///     模态Splash中提示信息
        /// </summary>
        public static String Status
        {
            // Once the form has loaded, Invoke blocks the caller until the splash thread has applied
            // the text.
            set
            {
                Form form;
                lock (_statusLock)
                {
                    //模态Splash已经启动
                    form = _splashReady.WaitOne(0) ? _splashForm : null;
                    if (form == null)
                        _statusInfo = value;
                }
                if (form != null)
                    form.Invoke(new StatusUpdateHandler(SetSplashStatusInfo), value);
            }
        }

        #endregion

        #region 静态成员方法

        private static void SetSplashStatusInfo(string NewStatusInfo)
        {
            _splashFormImpl.SetStatusInfo(NewStatusInfo);
        }

        /// <summary>
        ///     模态Splash显示方法,显示模态窗口
        /// </summary>
        /// <remarks>
        ///     模态窗口的显示需要使用线程的原因是,不管当前WIN32程序采用的是什么模型,我
        ///     们都能确保Splash窗体被正常显示且不会造成UI无响应的效果
        /// </remarks>
        private static void CreateSplashForm(Type e)
        {
            //动态创建类实例
            object instance = e.InvokeMember(null,
                BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public |
                BindingFlags.NonPublic | BindingFlags.CreateInstance, null, null, null);

            _splashForm = instance as Form;
            _splashFormImpl = instance as ISplashForm;

            if (_splashForm == null)
                throw new Exception("模态Splash窗体为空");

            if (_splashFormImpl == null)
                throw new Exception("Splash窗体未实现ISplashForm接口");

            // A status set before the form loaded was kept in _statusInfo and is shown on load; an
            // empty one is skipped.
            _splashForm.Load += delegate
            {
                lock (_statusLock)
                {
                    if (string.IsNullOrEmpty(_statusInfo) == false)
                        _splashFormImpl.SetStatusInfo(_statusInfo);
                    _splashReady.Set();
                }
            };
        }

        #endregion

        /// <summary>
        /// Carries the form type to the thread, since ThreadStart takes no arguments.
        /// </summary>
        private sealed class SplashThreadState
        {
            public Type splashFormType;

            public void RunSplashThread()
            {
                CreateSplashForm(splashFormType);
                // Runs this thread's message loop until the form closes, so the splash stays
                // responsive whatever the main thread is doing.
                Application.Run(_splashForm);
            }
        }
    }
}
