/*
 * Starts the Windows Forms program. It hooks a handler for UI-thread exceptions, sets rendering
 * defaults and UI constants, then runs the centered main form, which is kept in the shared static
 * gc.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace MELNEMEX.CodeGenerator.UI
{
    public class Portal
    {
        public static GlobalControl gc = new GlobalControl();
         /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The handler is registered before Application.Run, so a UI-thread exception in the
            // message loop shows its message and then ends the whole program.
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
            {
                Framework.Commons.MessageUtil.ShowError(e.Exception.Message);
                Application.Exit();
            };

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Framework.Commons.UIConstants.SetValue("TestV5Baby", "Website", "CookieKey", "AdirectLogin");
            gc.MainDialog = new MainUIForm();
            gc.MainDialog.StartPosition = FormStartPosition.CenterScreen;
            Application.Run(gc.MainDialog);
        }
    }
}
