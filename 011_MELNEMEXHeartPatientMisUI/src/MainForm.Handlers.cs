using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTabbedMdi;
using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.UI.SplashScreen;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// The main window's constructor, its wired event handlers and the helpers that the menu handlers call.
    /// </summary>
    public partial class MainForm
    {
        public MainForm()
        {
            InitializeControls();
        }

        #region event handlers wired by InitializeControls

        /// <summary>
        /// Load: checks the licence (registry serial against the CPU id, else the trial period), fills the status
        /// bar and closes the splash.
        /// </summary>
        void OnCalendarClick(object sender, EventArgs e)
        {
            Splasher.Status = "正在检查软件注册信息...";
            GlobalControl gc = Portal.GlobalControlInstance;
            gc.CheckRegister();
            if (!gc.Registed && !gc.CheckTimeString())
            {
                Splasher.Close();
                RegDlg dlg = RegDlg.Instance();
                if (dlg.ShowDialog() != DialogResult.OK || !gc.CheckRegister())
                {
                    gc.Quit();
                    return;
                }
            }

            this.Text += gc.Registed ? "（正式版本）" : "（试用版本）";
            this.RegisterButton.Enabled = !gc.Registed;
            if (gc.LoginInfo != null)
                this.UserStatusItem.Caption = string.Format("当前用户：{0}", string.IsNullOrEmpty(gc.LoginInfo.FullName) ? gc.LoginInfo.Name : gc.LoginInfo.FullName);
            this.CalendarItem.Caption = DateTime.Now.ToString("yyyy-MM-dd dddd");
            if (!gc.Registed)
                this.InfoItem.Caption = string.Format("试用版本，剩余{0}天", Math.Max(0, UIConstants.SoftwareProbationDay - (DateTime.Now - gc.FirstRunTime).Days));
            Splasher.Close();
        }

        /// <summary>A right click on a tab header opens the tab menu (close this, close all, close others).</summary>
        void OnTabMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || GetSelectedTabPage(MdiManager) == null)
                return;
            TabContextMenu.ShowPopup(Control.MousePosition);
        }

        /// <summary>The status bar's link: opens the registration dialog while the copy is unregistered.</summary>
        void OnInfoItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Portal.GlobalControlInstance.Registed)
                ShowRegistrationDialog(Portal.GlobalControlInstance);
        }

        /// <summary>A double click on the tray icon shows the window, or hides it when it is showing.</summary>
        void OnTrayIconClick(object sender, MouseEventArgs e)
        {
            if (this.Visible && this.WindowState != FormWindowState.Minimized)
                HideToTray();
            else
                RestoreFromTray();
        }

        /// <summary>Tray menu: show the window.</summary>
        void ToggleWindowVisibility(object sender, EventArgs e)
        {
            RestoreFromTray();
        }

        /// <summary>Tray menu: exit.</summary>
        void HandleSettingsUpdate(object sender, EventArgs e)
        {
            Exit(null, null);
        }

        /// <summary>Tray menu: hide the window.</summary>
        void OnExitCleanup(object sender, EventArgs e)
        {
            HideToTray();
        }

        void OnRestoreWindow(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized && !this.ShowInTaskbar)
                this.ShowInTaskbar = true;
        }

        /// <summary>Closing the window by the user asks first; yes closes the documents and ends the program.</summary>
        void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            if (exiting || e.CloseReason != CloseReason.UserClosing)
                return;
            if (MessageUtil.ShowYesNoAndTips("确定退出系统吗？") != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            exiting = true;
            CloseAllDocuments();
            this.TrayIcon.Visible = false;
        }

        /// <summary>A minimized window goes to the tray.</summary>
        void OnMinimizeToTray(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                HideToTray();
        }

        #endregion

        private bool exiting;

        private void HideToTray()
        {
            this.Hide();
            this.ShowInTaskbar = false;
        }

        private void RestoreFromTray()
        {
            this.ShowInTaskbar = true;
            this.Show();
            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Maximized;
            this.Activate();
        }

        #region helpers called by the menu handlers

        internal static object GetSelectedTabPage(object manager)
        {
            return ((XtraTabbedMdiManager)manager).SelectedPage;
        }

        internal static object GetMdiChild(object page)
        {
            return page == null ? null : ((XtraMdiTabPage)page).MdiChild;
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static bool TypesDiffer(Type left, Type right)
        {
            return left != right;
        }

        internal static bool IsControlDisposed(object control)
        {
            return ((Control)control).IsDisposed;
        }

        internal static void DisposeComponent(object component)
        {
            ((IDisposable)component).Dispose();
        }

        /// <summary>Ends the program after asking, closing every document first.</summary>
        void Exit(object sender, EventArgs e)
        {
            if (MessageUtil.ShowYesNoAndTips("确定退出系统吗？") != DialogResult.Yes)
                return;
            exiting = true;
            this.TrayIcon.Visible = false;
            Portal.GlobalControlInstance.Quit();
        }

        internal static void ShowHelp(GlobalControl control)
        {
            control.Help();
        }

        internal static void ShowAbout(GlobalControl control)
        {
            control.About();
        }

        internal static void ShowRegistrationDialog(GlobalControl control)
        {
            control.ShowRegDlg();
        }

        internal static void ShowModalDialog(Form dialog)
        {
            dialog.StartPosition = FormStartPosition.CenterScreen;
            dialog.ShowDialog();
        }

        /// <summary>
        /// 注销: hides the main window and asks for a log-in again; a new user carries on in the same window, a
        /// cancelled log-in ends the program.
        /// </summary>
        void StartPortalLogin()
        {
            this.Hide();
            using (Logon login = new Logon())
            {
                login.StartPosition = FormStartPosition.CenterScreen;
                if (login.ShowDialog() == DialogResult.OK && login.bLogin)
                {
                    CloseAllDocuments();
                    UserInfoChanged();
                    this.Show();
                    this.Activate();
                    return;
                }
            }
            exiting = true;
            this.TrayIcon.Visible = false;
            Portal.GlobalControlInstance.Quit();
        }

        private void UserInfoChanged()
        {
            GlobalControl gc = Portal.GlobalControlInstance;
            if (gc.LoginInfo != null)
                this.UserStatusItem.Caption = string.Format("当前用户：{0}", string.IsNullOrEmpty(gc.LoginInfo.FullName) ? gc.LoginInfo.Name : gc.LoginInfo.FullName);
        }

        /// <summary>
        /// Shows the screen of the given type as a tab of the main window: an open one of that type is brought
        /// forward, otherwise a new one is made.
        /// </summary>
        internal static Form LoadMdiChildForm(Form mainDialog, Type formType)
        {
            foreach (Form child in mainDialog.MdiChildren)
            {
                if (child.GetType() == formType && !child.IsDisposed)
                {
                    child.Activate();
                    return child;
                }
            }
            Form form = (Form)Activator.CreateInstance(formType);
            form.MdiParent = mainDialog;
            form.Show();
            form.Activate();
            return form;
        }

        #endregion
    }
}
