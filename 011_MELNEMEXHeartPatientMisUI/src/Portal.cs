/*
 * Starts the WinForms program: it assigns license strings, stops a second copy from running
 * through a named mutex, turns on skins and a UI-thread exception handler, then shows a login
 * dialog. Only an OK result with bLogin set leads to the splash screen and to Application.Run on
 * the main form. That form is stored in the shared static GlobalControlInstance.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using log4net;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// 启动入口点
    /// </summary>
    public class Portal
    {
        /// <summary>
        /// Other code can reach the running main form through MainDialog, which is set just before
        /// Application.Run.
        /// </summary>
        public static GlobalControl GlobalControlInstance = new GlobalControl();
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            InitializeConfig();
            CheckSingleInstance();
            DevExpress.UserSkins.BonusSkins.Register(); //皮肤应用生效！
            DevExpress.Skins.SkinManager.EnableFormSkins(); //开启窗体皮肤后,主窗体也可以换肤了
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Attached before any form is shown, so exceptions in the login dialog's modal loop
            // also reach the handler.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

            Logon login = new Logon();
            login.StartPosition = FormStartPosition.CenterScreen;
            //登录
            if (login.ShowDialog() == DialogResult.OK && login.bLogin)
            {
                //启动界面
                MELNEMEX.HeartPatientMis.UI.SplashScreen.Splasher.Show(typeof(MELNEMEX.HeartPatientMis.DxUI.Frmload));
                GlobalControlInstance.MainDialog = new MainForm();
                GlobalControlInstance.MainDialog.StartPosition = FormStartPosition.CenterScreen;
                Application.Run(GlobalControlInstance.MainDialog);
            }
            // Runs after the main form's loop ends, or right away when login is cancelled or
            // fails.
            login.Dispose();
        }

        //互斥量句柄
        static Mutex mutex = null;
        /// <summary>
        /// 检查系统是否已经运行
        /// </summary>
        static void CheckSingleInstance()
        {
            bool first = false;
            // first is true only when this call created the named mutex; the static field keeps
            // the mutex referenced while the process lives.
            try
            {
                //X.Portable 系统同一时间只能打开一个系统
                mutex = new Mutex(false, "X.Portable.APP", out first);
            }
            catch (System.Exception ex)
            {
                // If the mutex cannot be created, the message goes to the console and the process
                // ends with exit code 1 after one second.
                System.Console.Write(ex.Message);
                System.Threading.Thread.Sleep(1000);
                System.Environment.Exit(1);
            }

            if (!first)
            {
                MessageDxUtil.ShowTips("系统已经在运行!");
                System.Threading.Thread.Sleep(1000);
                System.Environment.Exit(1);
                return;
            }
        }
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            LogTextHelper.Error(e.Exception);
            // The prompt shows only the exception message; the full exception was already logged.
            string s = string.Format("系统内部错误:\r\n{0}\r\n\r\n是否继续运行?", e.Exception.Message);
            // The prompt asks whether to keep running: Yes returns and the app goes on, No exits.
            if (System.Windows.Forms.DialogResult.Yes == MessageDxUtil.ShowYesNoAndError(s))
            {
                return;
            }
            Application.Exit();
        }
        /// <summary>
        /// Called first in Main, it puts the same string into three separate License fields.
        /// </summary>
        static void InitializeConfig()
        {
            //连接许可
            MELNEMEX.Security.MyConstants.License = "HUKSKKKKKBTDBCTABCTDBZDTBZTDZVDUBVDTBZDTBVCTBUCVFTAUBTAUVTOUFVUYEWNASDQWDERPAPOIKFHHJGJYFVVVVU";
            MELNEMEX.Dictionary.MyConstants.License = "HUKSKKKKKBTDBCTABCTDBZDTBZTDZVDUBVDTBZDTBVCTBUCVFTAUBTAUVTOUFVUYEWNASDQWDERPAPOIKFHHJGJYFVVVVU";
            MELNEMEX.Pager.WinControl.MyConstants.License = "HUKSKKKKKBTDBCTABCTDBZDTBZTDZVDUBVDTBZDTBVCTBUCVFTAUBTAUVTOUFVUYEWNASDQWDERPAPOIKFHHJGJYFVVVVU";
        }
    }


}
