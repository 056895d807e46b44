/*
 * Application entry point. It stores one UIConstants setting, shows the Logon dialog, and only
 * when the dialog returns OK and bLogin is true does it create FrmPatient, keep it in the shared
 * static MainControl, hook a UI-thread exception handler and run the message loop. The handler
 * logs each unhandled exception and asks the user whether to continue or exit. The logon form is
 * disposed after the main loop ends, or right away when logon is cancelled or fails.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.ValvaRix.UI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.ValvaRix.UI
{
    public class Portal
    {
        #region Public Property
        /// <summary>
        /// Main assigns MainDialog only after a successful logon.
        /// </summary>
        public static GlobalControl MainControl = new GlobalControl();
        #endregion

        #region Main Entry
        /// <summary>
        /// Windows Forms dialogs and COM-based controls need a single-threaded apartment on the UI
        /// thread.
        /// </summary>
        [STAThread]
        static void Main()
        {            
            // Runs before any form is created, so the setting is in place when Logon and
            // FrmPatient load.
            m_InitGlobalControl();
            Application.EnableVisualStyles();
            // This must be called before the first window is created; otherwise it throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);           
            Logon logon = new Logon();            
            logon.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            if (System.Windows.Forms.DialogResult.OK == logon.ShowDialog())
            {
                if (logon.bLogin)
                {
                    MainControl.MainDialog = new FrmPatient();
                    MainControl.MainDialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    // The handler is attached only after logon succeeds, so exceptions thrown
                    // during logon do not reach it.
                    Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(app_ThreadException);
                    Application.Run(MainControl.MainDialog);
                }
            }

            logon.Dispose();
        }
        #endregion

        private static void app_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string s = string.Format("{0}\n\n出现未知异常 是否继续？",
                                    e.Exception.Message);

            LogTextHelper.Error(e.Exception);

            // Answering No exits the application; answering Yes returns, and the message loop
            // keeps running.
            if (System.Windows.Forms.DialogResult.No ==
                MessageUtil.ShowYesNoAndError(s))
                System.Windows.Forms.Application.Exit();
        }

        #region 初始化公用状态值
        /// <summary>
        /// 初始化公用状态值
        /// </summary>
        private static void m_InitGlobalControl()
        {            
            string strKey = "";
            string strCaption = "";
            string strRemark = "";
            string strValue = "";
               
            //图像的后缀名
            strCaption = "图像的后缀名";
            strKey = "图像的后缀名";
            strRemark = UIConstants.TextPictureExt;
            strValue = "true";
            // The key and caption are both 图像的后缀名, the remark comes from
            // UIConstants.TextPictureExt, and the value is the string "true".
            UIConstants.SetValue(strKey, strCaption, strRemark, strValue);
        }
        #endregion
    }
}
