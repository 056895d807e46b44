/*
 * Menu, toolbar and status-bar handlers for the main MDI window. Most menu clicks either call a
 * method on Portal.gc or open a window through ShowContent. The database tools ask for
 * confirmation before they run. AllSystemButtonEnableOrNot and InitMainFromStatus read permission
 * and login data from Portal.gc, and InitMainFromStatus needs Portal.gc.LoginInfo to be non-null.
 * RefreshAllForms closes open BaseForm documents in whichever layout the dock panel uses.
 */
using System;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;
using System.IO;

using MELNEMEX.Security;
using MELNEMEX.Pager.Entity;

using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Pager.WinControl;
using GCI.VSP.Framework.Settings;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 酒店管理系统前台面板:MDI父窗体
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region 系统菜单
        private void OnCheckUpdateClick(object sender, EventArgs e)
        {
            // A message box appears only when CheckUpdate returns false; a true result shows
            // nothing here.
            if (!Portal.gc.CheckUpdate())
            {
                MessageBox.Show("当前已是最新版本!");
            }
        }

        private void OnAboutClick(object sender, EventArgs e)
        {
            Portal.gc.About();
        }

        /// <summary>
        /// 显示帮助
        /// </summary>
        private void HelpMenuClick(object sender, EventArgs e)
        {
            Portal.gc.Help();
        }

        private void OnRegisterClick(object sender, EventArgs e)
        {
            Portal.gc.Register();
        }

        private void OnWebsiteClick(object sender, EventArgs e)
        {
            // Process.Start passes the address to the shell, which opens it in the default
            // browser.
            System.Diagnostics.Process.Start("http://www.softmaker.example/");
        }

        private void OnSupportClick(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.softmaker.example/support");
        }
        #endregion

        /// <summary>
        /// 根据权限设置工具栏按钮和菜单是否可用
        /// </summary>
        private void AllSystemButtonEnableOrNot()
        {
            // Each control's Enabled value is the boolean HasFunction returns for its fixed key.
            // Controls not listed here keep the state set in the designer.
            tsbRooming.Enabled = Portal.gc.HasFunction("ToolButton1");
            tsbAppointmentRoom.Enabled = Portal.gc.HasFunction("ToolButton2");
            tsbCheckIn.Enabled = Portal.gc.HasFunction("ToolButton3");
            tsbCheckInPhone.Enabled = Portal.gc.HasFunction("ToolButton4");
            tbsbMainReport.Enabled = Portal.gc.HasFunction("ToolButton5");
            tbsbRoomSituation.Enabled = Portal.gc.HasFunction("ToolButton6");
            MenuHotelMgr.Enabled = Portal.gc.HasFunction("MenuItem1");
            MenuCRMMgr.Enabled = Portal.gc.HasFunction("MenuItem2");
            MenuSetting_Option.Enabled = Portal.gc.HasFunction("MenuItem3");
        }

        #region [状态栏数据初始化方法]

        /// <summary>
        /// 初始化主窗体上的工具栏数据
        /// </summary>
        public void InitMainFromStatus()
        {
            CCalendar cDate = new CCalendar();
            // With FullName "Admin User" and Name "admin", the label reads "你好:Admin User(admin)".
            tsslLogin.Text = string.Format("你好:{0}({1})", Portal.gc.LoginInfo.FullName, Portal.gc.LoginInfo.Name);
            // The date text is the Fullinfo of the CCalendar result for the current moment. It is
            // set once per call and is not refreshed by the timer.
            tsslDate.Text = "日期:" + cDate.GetDateStrFromCClinder(DateTime.Now).Fullinfo;
        }
        #endregion

        #region 刷新相关界面

        /// <summary>
        /// Closes every document window that derives from BaseForm, calling BeforeRefreshData on
        /// each before Close. Windows of other types stay open.
        /// </summary>
        public void RefreshAllForms()
        {
            //关闭所有文档类型的窗口
            #region 关闭所有文档类型的窗口
            if (m_dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
            {

                // The child array is a snapshot, so closing forms inside the loop does not disturb
                // the iteration.
                Form[] childs = this.MdiChildren;
                for (int i = 0; i < childs.Length; ++i)
                {
                    Form form = childs[i];
                    BaseForm baseForm = form as BaseForm;
                    if (baseForm != null)
                    {
                        baseForm.BeforeRefreshData();
                        baseForm.Close();
                    }
                }
            }
            else
            {
                // Outside SystemMdi mode the documents belong to the dock panel, not MdiChildren,
                // so they are read from DocumentsToArray. This is also a snapshot taken before any
                // window closes.
                IDockContent[] contents = m_dockPanel.DocumentsToArray();
                for (int i = 0; i < contents.Length; ++i)
                {
                    IDockContent v = contents[i];
                    BaseForm baseForm = v.DockHandler.Form as BaseForm;
                    if (baseForm != null)
                    {
                        baseForm.BeforeRefreshData();
                        baseForm.Close();
                    }
                }
            }
            #endregion

        }

        #endregion

        private void OnTimerTick(object sender, EventArgs e)
        {
            // Each tick overwrites the label with the current time in long time format.
            toolStripStatusLabel2.Text = DateTime.Now.ToLongTimeString();
        }

        private void OnFrmRoomViewActivateEvent(object sender, EventArgs e)
        {
            // Makes the status strip visible whenever the room view raises its activate event.
            mainStatus.Show();
        }

        private void OnDictionaryMenuClicked(object sender, EventArgs e)
        {
            var frmDictionary = new FrmDictionary();
            // ShowDialog blocks the main window until the dictionary dialog closes.
            frmDictionary.ShowDialog();
        }

        #region 公共菜单事件
        private void onItemCustomerLinkmanInfoClick(object sender, EventArgs e)
        {
            ShowContent("客户联系人", typeof(FrmCustomerLinkman));
        }

        private void onItemUsersClick(object sender, EventArgs e)
        {
            ShowContent("用户管理", typeof(FrmUsers));
        }
        private void onItemDepartmentsClick(object sender, EventArgs e)
        {
            ShowContent("部门管理", typeof(FrmDepartment));
        }
        private void onItemRoomClick(object sender, EventArgs e)
        {
            ShowContent("房间信息", typeof(FrmRoom));
        }
        private void onItemRolesClick(object sender, EventArgs e)
        {
            // This opens a new FrmProductManage as a modeless window on every click. It bypasses
            // ShowContent, so repeated clicks give separate windows.
            var frmProductManage = new FrmProductManage();
            frmProductManage.Show();
        }

        private void OnConncatButtonClick(object sender, EventArgs e)
        {
            ShowContent("联系方式", typeof(FrmConnect));
        }
        #endregion

        #region 主数据菜单
        private void OnItemUtilityClick(object sender, EventArgs e)
        {
            // The settings file is resolved against the executable's folder, not the working
            // directory.
            var configFile = Path.Combine(Application.StartupPath, "Utility.config");
            var configHelper = new CustomSettings(configFile);//配置文件
            configHelper.ShowContent(ShowMode.TwinkleMix);
        }

        private void onItemSupplierClick(object sender, EventArgs e)
        {
            // Supplier and customer menus open the same FrmCustomer type and differ only in the
            // title passed to ShowContent.
            ShowContent("供应商", typeof(FrmCustomer));
        }

        private void onItemCustomerClick(object sender, EventArgs e)
        {
            ShowContent("客户", typeof(FrmCustomer));
        }

        private void onItemProductClearClick(object sender, EventArgs e)
        {
            // A new modeless FrmDatabaseClear is created on every click.
            var frmDataBaseClear = new FrmDatabaseClear();
            frmDataBaseClear.Show();
        }

        #endregion
        #region 工具菜单的事件
        /// <summary>
        /// 还原数据库事件(通过执行SQl脚本文件)
        /// </summary>
        private void onItemRestoreByScriptClick(object sender, EventArgs e)
        {
            var fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = Application.StartupPath;
            fileDialog.Filter = "sql脚本文件(*.sql)|*.sql";
            fileDialog.FilterIndex = 1;
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {

                // The warning runs only after a file is chosen. Answering No returns before the
                // script executes, and cancelling the file dialog skips both.
                if (MessageBox.Show("温馨提醒:" + Environment.NewLine + "  执行此操作将会清空数据库中所有的数据，确认要执行脚本吗?",
                    "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
                else
                {
                    // The full path of the selected .sql file is handed to ExecuteScritpFile.
                    DbDbFileExecutor.ExecuteScritpFile(fileDialog.FileName);
                }
            }
        }

        private void onItemProductReCalculateQtysClick(object sender, EventArgs e)
        {
            // {0} is replaced by a newline, splitting the prompt into three lines.
            if (MessageBox.Show(string.Format("对所有的房间数据进行重新计算?{0}该操作可能会导致数据丢失!{0}是否继续",
               Environment.NewLine), "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            // Recalculation runs on the UI thread. The completion message appears only if
            // ReCalculateAllRooms returns without throwing.
            BLLFactory<Room>.Instance.ReCalculateAllRooms();
            MessageBox.Show("房间数据重新计算完成!");
        }

        #endregion

        /// <summary>
        /// 退出系统,通常菜单"文件|退出"的单击事件会调用此方法
        /// </summary>
        private void exitClick(object sender, EventArgs e)
        {
            // Application.Exit closes all forms and ends the message loop.
            Application.Exit();
        }



        #region IDispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. base.Dispose runs in
            // both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
