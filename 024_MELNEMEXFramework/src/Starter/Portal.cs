using System;
using System.Threading;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.Starter.SplashScreen;
using MELNEMEX.Security.UI;

namespace MELNEMEX.Framework.Starter
{
    /// <summary>
    /// 程序入口: log-in against the Security module's user table, splash, then the main window.
    /// </summary>
    public class Portal
    {
        /// <summary>The Security module's global object: the logged-in user and the main window.</summary>
        public static GlobalControl gc
        {
            get { return MELNEMEX.Security.UI.Portal.gc; }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            if (MELNEMEX.Security.UI.Portal.StartLogin())
            {
                Splasher.Show(typeof(frmSplash));
                Splasher.Status = "正在加载主窗体...";
                MainForm mainForm = new MainForm();
                gc.MainDialog = mainForm;
                Application.Run(mainForm);
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            LogTextHelper.Error(e.Exception);
            if (MessageUtil.ShowYesNoAndError(string.Format("系统出现异常：{0}\r\n\r\n是否继续运行？", e.Exception.Message)) == DialogResult.No)
                Application.Exit();
        }
    }
}
