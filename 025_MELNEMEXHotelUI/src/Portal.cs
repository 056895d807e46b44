/*
 * Starts the hotel UI by storing a version setting and the license value, then showing a logon
 * dialog. Only on a confirmed login does it show a splash, create the main form in the shared
 * static holder, hook unhandled UI-thread exceptions and run the message loop.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using MELNEMEX.Hotel.UI.SplashScreen;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.WinControl;
using GCI.VSP.Framework.Taxi.Settings;

namespace MELNEMEX.Hotel.UI
{
    public class Portal
    {
        /// <summary>
        /// Main stores the main form in its MainDialog before starting the message loop.
        /// </summary>
        public static GlobalControl gc = new GlobalControl();

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            UIConstants.SetValue(ConstParaDefine.iniFileFieldName_Store, ConstParaDefine.iniFileField_PageSet, ConstParaDefine.iniFileField_PageSet_Ver, Manager.GetVersion());

            MyConstants.License = GCI.VSP.Framework.Taxi.Settings.Manager.Company;

            Application.EnableVisualStyles();
            // This must run before any window is created, or WinForms throws, so it precedes the
            // logon form.
            Application.SetCompatibleTextRenderingDefault(false);

            Logon logonForm = new Logon();
            logonForm.StartPosition = FormStartPosition.CenterScreen;
            // Both an OK result and bLogin are required; otherwise the main form is skipped.
            if (DialogResult.OK == logonForm.ShowDialog() && logonForm.bLogin)
            {
                Splasher.Show(typeof(frmSplash));

                gc.MainDialog = new MainForm();
                gc.MainDialog.StartPosition = FormStartPosition.CenterScreen;

                // Attached before Application.Run so UI-thread exceptions raised in the loop reach
                // this handler.
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

                Application.Run(gc.MainDialog);
            }
            // Reached on both paths, after Run returns or when login fails.
            logonForm.Dispose();
        }

        private static void Application_ThreadException(Object sender, ThreadExceptionEventArgs e)
        {
            Exception ex = e.Exception;

            LogHelper.Error(ex);

            string msg = String.Format("系统出现异常:{0}", ex.Message);

            // Choosing No keeps the application running after the logged error.
            if (DialogResult.Yes == MessageUtil.ShowYesNoAndError(msg))
            {
                System.Windows.Forms.Application.Exit();
            }
        }
    }
}
