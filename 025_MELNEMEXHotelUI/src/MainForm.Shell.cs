using System;
using System.Collections.Generic;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using System.Windows.Forms;
using MELNEMEX.Hotel.UI.Report;
using MELNEMEX.Hotel.UI.SplashScreen;
using WeifenLuo.WinFormsUI.Docking;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 主窗体：设计器创建的控件、停靠窗体的管理，以及菜单、工具栏、托盘和定时器的事件
    /// </summary>
    public partial class MainForm
    {
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem MenuHotelMgr;
        private ToolStripMenuItem MenuHotelMgr_RoomMgr;
        private ToolStripMenuItem MenuHotelMgr_RoomOrder;
        private ToolStripMenuItem MenuHotelMgr_RoomTimeOrder;
        private ToolStripMenuItem MenuHotelMgr_RoomAppointmentOrder;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MenuHotelMgr_CheckInOutOrder;
        private ToolStripMenuItem MenuCRMMgr;
        private ToolStripMenuItem menuCrmCustomer;
        private ToolStripMenuItem membersAddMenuItem;
        private ToolStripMenuItem memberScoreManagerMenuItem;
        private ToolStripMenuItem MenuSetting;
        private ToolStripMenuItem MenuSetting_Option;
        private ToolStripMenuItem MenuSetting_ModifyPassword;
        private ToolStripMenuItem MenuHotelFinance;
        private ToolStripMenuItem MenuHotelFinance_RevenueReport;
        private ToolStripMenuItem MenuHotelFinance_CreditAffirm;
        private ToolStripMenuItem MenuHotelFinance_Item3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem MenuHotelFinance_Salary;
        private ToolStripMenuItem MenuHotelFinance_SalaryReport;
        private ToolStripMenuItem MenuHotelFinance_SalaryMangerReport;
        private ToolStripMenuItem MenuSystem;
        private ToolStripMenuItem MenuSystem_Item1;
        private ToolStripMenuItem MenuSystem_Item2;
        private ToolStripMenuItem MenuSystem_Item3;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem MenuSystem_Item4;
        private ToolStripMenuItem MenuSystem_Item5;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbRooming;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbAppointmentRoom;
        private ToolStripButton tsbCheckIn;
        private ToolStripButton tsbCheckInPhone;
        private ToolStripButton tbsbMainReport;
        private ToolStripButton tbsbRoomSituation;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tbsbClose;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripLabel lbl_shiftTitle;
        private ToolStripLabel txtShiftName;
        private NotifyIcon notifyIcon;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem trayMenuItem1;
        private ToolStripMenuItem trayMenuItem2;
        private ToolStripMenuItem trayMenuItem3;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsslDate;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tsslLogin;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private Timer timerClock;
        private Timer timerAutoLock;
        private DockPanel m_dockPanel;

        private DeserializeDockContent m_deserializeDockContent;
        /// <summary>
        /// 房态旁的状态窗体
        /// </summary>
        public FrmStatus mainStatus = new FrmStatus();
        /// <summary>
        /// 工具窗体（本程序没有，保持为空）
        /// </summary>
        private DockContent mainToolWin;
        /// <summary>
        /// 退出时是否保存停靠布局
        /// </summary>
        private bool saveLayoutOnExit = true;
        /// <summary>
        /// 工具窗体和状态窗体是否正在显示
        /// </summary>
        private bool toolWindowsShown = false;

        public MainForm()
        {
            InitializeComponent();
            this.m_dockPanel.Theme = new DockTheme(this.m_dockPanel);
            this.m_dockPanel.DocumentStyle = DocumentStyle.DockingWindow;
        }

        /// <summary>
        /// 按类型名还原保存的停靠窗体
        /// </summary>
        private IDockContent GetContentFromPersistString(string persistString)
        {
            if (persistString == typeof(FrmStatus).ToString())
            {
                return mainStatus;
            }
            return null;
        }

        /// <summary>
        /// 初始化停靠窗体：状态窗体停靠在右侧
        /// </summary>
        private void InitDockWindows()
        {
            if (mainStatus.DockPanel == null)
            {
                mainStatus.Show(this.m_dockPanel, DockState.DockRight);
            }
            Splasher.Close();
        }

        /// <summary>
        /// 在文档区打开窗体；同类窗体已打开时激活它
        /// </summary>
        public DockContent ShowContent(string caption, Type formType)
        {
            foreach (IDockContent content in this.m_dockPanel.Documents)
            {
                if (content.GetType() == formType)
                {
                    DockContent existing = (DockContent)content;
                    existing.TabText = caption;
                    existing.Activate();
                    return existing;
                }
            }
            DockContent form = (DockContent)Activator.CreateInstance(formType);
            form.Text = caption;
            form.TabText = caption;
            form.Show(this.m_dockPanel, DockState.Document);
            return form;
        }

        /// <summary>
        /// 关闭全部文档窗体
        /// </summary>
        public void CloseAllDocuments()
        {
            foreach (IDockContent content in this.m_dockPanel.DocumentsToArray())
            {
                content.DockHandler.Close();
            }
        }

        #region 业务操作菜单
        private void MenuHotelMgr_RoomMgr_Click(object sender, EventArgs e)
        {
            onItemRoomClick(sender, e);
        }

        private void MenuHotelMgr_RoomOrder_Click(object sender, EventArgs e)
        {
            ShowContent("房态管理", typeof(FrmRoomView));
        }

        private void MenuHotelMgr_RoomTimeOrder_Click(object sender, EventArgs e)
        {
            ShowContent("临时预订单", typeof(FrmBookRoomManager));
        }

        private void MenuHotelMgr_RoomAppointmentOrder_Click(object sender, EventArgs e)
        {
            ShowContent("长包房预订单", typeof(FrmBookRoomManager));
        }

        private void MenuHotelMgr_CheckInOutOrder_Click(object sender, EventArgs e)
        {
            ShowContent("住店与退房", typeof(FrmRoomView));
        }
        #endregion

        #region 客户菜单
        private void menuCrmCustomer_Click(object sender, EventArgs e)
        {
            onItemCustomerClick(sender, e);
        }

        private void membersAddMenuItem_Click(object sender, EventArgs e)
        {
            onItemCustomerClick(sender, e);
        }

        private void memberScoreManagerMenuItem_Click(object sender, EventArgs e)
        {
            onItemSupplierClick(sender, e);
        }
        #endregion

        #region 设置菜单
        private void MenuSetting_Option_Click(object sender, EventArgs e)
        {
            OnItemUtilityClick(sender, e);
        }

        private void MenuSetting_ModifyPassword_Click(object sender, EventArgs e)
        {
            menuModifyPassword_Click(sender, e);
        }
        #endregion

        #region 财务菜单
        private void MenuHotelFinance_RevenueReport_Click(object sender, EventArgs e)
        {
            ShowContent("营业日报表", typeof(KFBusinessReport));
        }

        private void MenuHotelFinance_CreditAffirm_Click(object sender, EventArgs e)
        {
            ShowContent("现金确认", typeof(KFMoneyDetailReport));
        }

        private void MenuHotelFinance_Item3_Click(object sender, EventArgs e)
        {
            new FrmEditOtherIncome().ShowDialog();
        }

        private void MenuHotelFinance_Salary_Click(object sender, EventArgs e)
        {
            MessageBox.Show("本系统没有工资管理模块。", "系统提示");
        }

        private void MenuHotelFinance_SalaryReport_Click(object sender, EventArgs e)
        {
            MenuHotelFinance_Salary_Click(sender, e);
        }

        private void MenuHotelFinance_SalaryMangerReport_Click(object sender, EventArgs e)
        {
            MenuHotelFinance_Salary_Click(sender, e);
        }
        #endregion

        #region 系统菜单
        private void MenuSystem_Item1_Click(object sender, EventArgs e)
        {
            onItemUsersClick(sender, e);
        }

        private void MenuSystem_Item2_Click(object sender, EventArgs e)
        {
            onItemProductClearClick(sender, e);
        }

        private void MenuSystem_Item3_Click(object sender, EventArgs e)
        {
            OnRegisterClick(sender, e);
        }

        private void MenuSystem_Item4_Click(object sender, EventArgs e)
        {
            onItemRestoreByScriptClick(sender, e);
        }

        private void MenuSystem_Item5_Click(object sender, EventArgs e)
        {
            onItemProductReCalculateQtysClick(sender, e);
        }
        #endregion

        #region 工具栏
        private void tsbRooming_Click(object sender, EventArgs e)
        {
            // 开房：以第一间空房为主房间，其它空房可在开房窗体中加入
            List<RoomInfo> rooms = BLLFactory<Room>.Instance.FindRooms(null, RoomStatus.Available);
            if (rooms.Count == 0)
            {
                MessageBox.Show("没有空房。", "系统提示");
                return;
            }
            FrmEditRoomOrder dialog = new FrmEditRoomOrder();
            dialog.RoomInfo = rooms[0];
            dialog.ShowDialog();
        }

        private void tsbAppointmentRoom_Click(object sender, EventArgs e)
        {
            MenuHotelMgr_RoomTimeOrder_Click(sender, e);
        }

        private void tsbCheckIn_Click(object sender, EventArgs e)
        {
            // 住店登记：修改第一间住房的登记信息
            List<RoomInfo> rooms = BLLFactory<Room>.Instance.FindRooms(null, RoomStatus.Occupy);
            if (rooms.Count == 0)
            {
                MessageBox.Show("没有住房。", "系统提示");
                return;
            }
            FrmEditRoomRegister dialog = new FrmEditRoomRegister();
            dialog.RoomInfo = rooms[0];
            dialog.ShowDialog();
        }

        private void tsbCheckInPhone_Click(object sender, EventArgs e)
        {
            // 团体开房：以第一间空房为主房间，其它空房在房间树中加入
            List<RoomInfo> rooms = BLLFactory<Room>.Instance.FindRooms(null, RoomStatus.Available);
            if (rooms.Count == 0)
            {
                MessageBox.Show("没有空房。", "系统提示");
                return;
            }
            FrmEditRoomGroupOrder dialog = new FrmEditRoomGroupOrder();
            dialog.RoomInfo = rooms[0];
            dialog.ShowDialog();
        }

        private void tbsbMainReport_Click(object sender, EventArgs e)
        {
            ShowContent("查看营业", typeof(KFCheckOutStatusReport));
        }

        private void tbsbRoomSituation_Click(object sender, EventArgs e)
        {
            MenuHotelMgr_RoomOrder_Click(sender, e);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            onItemRolesClick(sender, e);
        }

        private void tbsbClose_Click(object sender, EventArgs e)
        {
            menuExit_Click(sender, e);
        }
        #endregion

        #region 托盘菜单
        private void trayMenuItem1_Click(object sender, EventArgs e)
        {
            menuShowHide_Click(sender, e);
        }

        private void trayMenuItem2_Click(object sender, EventArgs e)
        {
            menuAbout_Click(sender, e);
        }

        private void trayMenuItem3_Click(object sender, EventArgs e)
        {
            menuQuit_Click(sender, e);
        }
        #endregion

        private void timerClock_Tick(object sender, EventArgs e)
        {
            OnTimerTick(sender, e);
        }

        /// <summary>
        /// 自动锁定：隐藏主窗体，重新登录后恢复；取消登录则退出
        /// </summary>
        private void timerAutoLock_Tick(object sender, EventArgs e)
        {
            this.timerAutoLock.Stop();
            this.Hide();
            using (Logon logon = new Logon())
            {
                logon.StartPosition = FormStartPosition.CenterScreen;
                if (logon.ShowDialog() != DialogResult.OK || !logon.bLogin)
                {
                    Portal.gc.Quit();
                    return;
                }
            }
            InitMainFromStatus();
            this.Show();
            this.timerAutoLock.Start();
        }

        /// <summary>
        /// 最小化时隐藏到托盘
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
        }
    }
}
