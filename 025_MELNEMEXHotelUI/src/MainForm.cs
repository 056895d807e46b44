/*
 * Builds and runs the hotel system's main docking window. On load it reads the unit name and title
 * from the app settings, publishes them through Portal.gc and restores the dock layout from
 * Layout.xml beside the executable. It then marks the window ready, builds the dock windows and
 * status, and hides admin menus for the guest account. The exit paths save or delete that layout
 * file before calling Portal.gc.Quit, so the next start either restores it or falls back to the
 * default layout. Closing the window only hides it, so the tray icon and the quit menus are the
 * way out.
 */
using System;
using System.Diagnostics;
using System.IO;

using System.Windows.Forms;

using MELNEMEX.Security;
using MELNEMEX.OrderWater.Commons;
using WeifenLuo.WinFormsUI.Docking;

namespace MELNEMEX.Hotel.UI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 主窗体载入事件
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Any failure reading settings is swallowed, so the form still loads with its designer
            // title and Portal.gc keeps its previous unit and caption.
            try
            {
                AppConfig aps = new AppConfig();
                string appUnit = aps.ReadSetting("AppUnit");
                string appTitle = aps.ReadSetting("AppTitle");
                // The two settings are joined by a space: unit "A" and title "B" give "A B", which
                // serves as window text, message box caption and tray text.
                string title = string.Format("{0} {1}", appUnit, appTitle);
                Portal.gc.gAppUnit = appUnit;
                Portal.gc.gAppMsgboxTitle = title;
                this.Text = title;
                this.notifyIcon.BalloonTipTitle = title;
                this.notifyIcon.BalloonTipText = title;
                this.notifyIcon.Text = title;
            }
            catch { ; }
            // The callback must exist before LoadFromXml, which uses it to rebuild each saved pane
            // from its persist string.
            m_deserializeDockContent = new WeifenLuo.WinFormsUI.Docking.DeserializeDockContent(GetContentFromPersistString);
            string layoutFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Layout.xml");
            // With no saved layout the panel stays empty here and InitDockWindows sets up the
            // windows.
            if (File.Exists(layoutFile))
                this.m_dockPanel.LoadFromXml(layoutFile, m_deserializeDockContent);
            // The ready flag is set before the dock windows and status are initialised.
            Portal.gc.IsMainFormReady = true;
            InitDockWindows();
            InitMainFromStatus();

            // ToLower makes the check case-insensitive, so "Guest" and "GUEST" also lose the
            // finance, setting and system menus; any other user returns with every menu visible.
            if (Portal.gc.LoginInfo.Name.ToLower() != "guest")
            {
                return;
            }
            MenuHotelFinance.Visible = false;
            MenuSetting.Visible = false;
            MenuSystem.Visible = false;
        }

        /// <summary>
        /// 检查软件登记状态
        /// </summary>
        private void CheckRegistration()
        {
            // The flags read below are only meaningful after CheckRegister has run.
            Portal.gc.CheckRegister();
            if (!Portal.gc.IsRegistered)
            {
                MessageBox.Show(string.Format("本软件试用期限已到，请购买正版用户登记码后继续使用！联系方式：" + Portal.gc.ContactInfo));
                // While still unregistered with no valid trial, only an OK from the registration
                // dialog keeps the program running.
                if (!Portal.gc.IsTrialValid)
                {
                    RegDlg dlg = new RegDlg();
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        Portal.gc.Quit();
                    }
                }
            }

            // IsRegistered is read again because the registration dialog may have changed it.
            if (Portal.gc.IsRegistered)
            {
                this.Text = this.Text + "（已登记版）";
                MenuSystem_Item3.Visible = false;
            }
            else
            {
                this.Text = this.Text + "（未登记）";
                MenuSystem_Item3.Visible = true;
                // Elapsed time since installation; Days counts whole days only, so 10 days and 23
                // hours counts as 10.
                TimeSpan ts = new TimeSpan(DateTime.Now.Ticks - Portal.gc.InstallDate.Ticks);
                // Days left is the probation constant minus whole days elapsed; once the elapsed
                // days exceed the constant the title shows a negative count.
                int nDays = UIConstants.SoftwareProbationDay - ts.Days;
                string strDisplay = string.Format("<试用{0}天>", nDays);
                this.Text = this.Text + strDisplay;
            }
        }

        /// <summary>
        /// 显示/隐藏工具窗体和状态窗体
        /// </summary>
        private void menuToolWindows_Click(object sender, EventArgs e)
        {
            // The flag tracks both windows together, so they are shown or hidden as a pair and the
            // flag flips after each click.
            if (!toolWindowsShown)
            {
                this.mainToolWin.Show(this.m_dockPanel);
                this.mainStatus.Show(this.m_dockPanel);
            }
            else
            {
                this.mainStatus.Hide();
                this.mainToolWin.Hide();
            }
            toolWindowsShown = !toolWindowsShown;
        }

        /// <summary>
        /// 显示主工具窗体
        /// </summary>
        public void ShowMainToolWin()
        {
            this.mainToolWin.Show(this.m_dockPanel);
        }
        /// <summary>
        ///显示工作状态窗体
        /// </summary>
        public void ShowMainStatusWin()
        {
            this.mainStatus.Show(this.m_dockPanel);
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the program running untouched.
            if (MessageBox.Show("确定要退出系统吗？", "系统警告", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            // The window is hidden first so it vanishes before the layout is written and Quit
            // runs.
            this.Visible = false;
            SaveWindowSet();
            Portal.gc.Quit();
        }

        /// <summary>
        /// 保存窗体窗体布局设置
        /// </summary>
        private void SaveWindowSet()
        {
            string layoutFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Layout.xml");
            // When layout saving is off, the old file is deleted so the next start does not
            // restore a stale arrangement.
            if (saveLayoutOnExit)
            {
                this.m_dockPanel.SaveAsXml(layoutFile);
            }
            else if (File.Exists(layoutFile))
            {
                File.Delete(layoutFile);
            }
        }

        /// <summary>
        /// 更改用户密码
        /// </summary>
        private void menuModifyPassword_Click(object sender, EventArgs e)
        {
            FrmModifyPassword frmlo = new FrmModifyPassword();
            frmlo.ShowDialog();
        }
        /// <summary>
        /// 打开系统帮助
        /// </summary>
        private void menuHelp_Click(object sender, EventArgs e)
        {
            ShowContent("帮助", typeof(FrmHelp));
        }
        private void toolExit_Click(object sender, EventArgs e)
        {
            // The sender and arguments are unused by menuExit_Click, so nulls are enough to get
            // the same confirmation prompt.
            menuExit_Click(null, null);
        }
        /// <summary>
        /// 关闭所有文档窗体
        /// </summary>
        private void menuCloseAll_Click(object sender, EventArgs e)
        {
            CloseAllDocuments();
        }
        /// <summary>
        /// 关闭当前窗体以外的其他文档窗体
        /// </summary>
        private void menuCloseOthers_Click(object sender, EventArgs e)
        {
            // In system MDI mode the documents are ordinary MDI children; in the other docking
            // styles they are listed by the dock panel and the activated one is skipped.
            if (this.m_dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
            {
                Form activeMdi = this.ActiveMdiChild;
                foreach (Form childForm in this.MdiChildren)
                {
                    if (childForm == activeMdi)
                        continue;
                    childForm.Close();
                }
            }
            else
            {
                foreach (IDockContent content in this.m_dockPanel.DocumentsToArray())
                {
                    if (content.DockHandler.IsActivated)
                        continue;
                    content.DockHandler.Close();
                }
            }
        }
        private void menuItem1_Click(object sender, EventArgs e)
        {
        }
        private void menuItem2_Click(object sender, EventArgs e)
        {
        }
        private void menuItem3_Click(object sender, EventArgs e)
        {
        }
        private void menuItem4_Click(object sender, EventArgs e)
        {
        }
        private void menuItem5_Click(object sender, EventArgs e)
        {
        }

        private void menuLogonUser_Click(object sender, EventArgs e)
        {
            FrmLogonUser fu = new FrmLogonUser();
            fu.ShowDialog();
        }

        private void menuItem6_Click(object sender, EventArgs e)
        {
        }

        private void menuItem7_Click(object sender, EventArgs e)
        {
        }

        private void menuItem8_Click(object sender, EventArgs e)
        {
        }

        private void menuItem9_Click(object sender, EventArgs e)
        {
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            Portal.gc.About();
        }

        /// <summary>
        /// 主窗体最小化/还原
        /// </summary>
        private void menuShowHide_Click(object sender, EventArgs e)
        {
            // Restoring always maximises the window rather than returning it to its earlier size.
            if (this.WindowState != FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Hide();
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
                this.Show();
                this.Activate();
            }
        }

        /// <summary>
        /// Unlike menuExit_Click, this path asks no confirmation; the layout is saved before
        /// hiding, and any exception from Quit is ignored.
        /// </summary>
        private void menuQuit_Click(object sender, EventArgs e)
        {
            SaveWindowSet();
            try
            {
                this.Visible = false;
                Portal.gc.Quit();
            }
            catch
            {
            }
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the tray icon toggles the window just like the show/hide menu.
            menuShowHide_Click(sender, e);
        }

        private void menuHide_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form alive so the user's close button only sends it
            // to the tray.
            this.Hide();
            e.Cancel = true;
        }

        private void menuDemoVideo_Click(object sender, EventArgs e)
        {
            // The relative help path is resolved by Process.Start against the current working
            // directory, not the executable folder used for Layout.xml.
            Process.Start("help/窗体整理.AVI");
        }

        private void menuExpression_Click(object sender, EventArgs e)
        {
            Process.Start("help/表达式.html");
        }

        private void menuAddReport_Click(object sender, EventArgs e)
        {
            Process.Start("help/增加报表定义.html");
        }

        private void menuStudyGuide_Click(object sender, EventArgs e)
        {
            Process.Start("help/示例公司Windows系统平台开发学习专集.html");
        }

        private void menuDesignDocument_Click(object sender, EventArgs e)
        {
            Process.Start("help/样例公司Windows系统平台奖励基金管理设计文档-(BS版内部开发文档).pdf");
        }

        private void menuItem10_Click(object sender, EventArgs e)
        {
        }

        private void menuCheckRegister_Click(object sender, EventArgs e)
        {
            // Registered copies get no response; otherwise a fixed message is shown.
            if (Portal.gc.IsRegistered)
            {
                return;
            }
            MessageBox.Show("CodeSmithCRM");
        }
    }
}
