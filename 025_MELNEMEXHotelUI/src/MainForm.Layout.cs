/*
 * Builds the main window's menus, toolbar, tray icon, status bar, timers and docking area.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

namespace MELNEMEX.Hotel.UI
{

    public partial class MainForm : Form
    {
        /// <summary>
        /// Layout stays suspended while items are configured, then resumes once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuHotelMgr = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHotelMgr_RoomMgr = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHotelMgr_RoomOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHotelMgr_RoomTimeOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHotelMgr_RoomAppointmentOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuHotelMgr_CheckInOutOrder = new System.Windows.Forms.ToolStripMenuItem();

            this.MenuCRMMgr = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCrmCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.membersAddMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memberScoreManagerMenuItem = new System.Windows.Forms.ToolStripMenuItem();

            this.MenuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetting_Option = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetting_ModifyPassword = new System.Windows.Forms.ToolStripMenuItem();

            this.MenuHotelFinance = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHotelFinance_RevenueReport = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHotelFinance_CreditAffirm = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHotelFinance_Item3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuHotelFinance_Salary = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHotelFinance_SalaryReport = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHotelFinance_SalaryMangerReport = new System.Windows.Forms.ToolStripMenuItem();

            this.MenuSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSystem_Item1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSystem_Item2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSystem_Item3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuSystem_Item4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSystem_Item5 = new System.Windows.Forms.ToolStripMenuItem();

            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbRooming = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAppointmentRoom = new System.Windows.Forms.ToolStripButton();
            this.tsbCheckIn = new System.Windows.Forms.ToolStripButton();
            this.tsbCheckInPhone = new System.Windows.Forms.ToolStripButton();
            this.tbsbMainReport = new System.Windows.Forms.ToolStripButton();
            this.tbsbRoomSituation = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.lbl_shiftTitle = new System.Windows.Forms.ToolStripLabel();
            this.txtShiftName = new System.Windows.Forms.ToolStripLabel();

            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trayMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.trayMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.trayMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();

            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslLogin = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();

            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.timerAutoLock = new System.Windows.Forms.Timer(this.components);
            this.m_dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();

            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            //  
            // menuStrip1 
            //  
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuHotelMgr,
            this.MenuCRMMgr,
            this.MenuSetting,
            this.MenuHotelFinance,
            this.MenuSystem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1016, 25);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            //  
            // MenuHotelMgr 
            //   
            this.MenuHotelMgr.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] 
            {
                this.MenuHotelMgr_RoomMgr,
                this.MenuHotelMgr_RoomOrder,
                this.MenuHotelMgr_RoomTimeOrder,
                this.MenuHotelMgr_RoomAppointmentOrder,
                this.toolStripSeparator1,
                this.MenuHotelMgr_CheckInOutOrder
            });
            this.MenuHotelMgr.Name = "MenuHotelMgr";
            this.MenuHotelMgr.Size = new System.Drawing.Size(59, 21);
            this.MenuHotelMgr.Text = "业务操作";
            // 
            // MenuHotelMgr_RoomMgr
            // 
            this.MenuHotelMgr_RoomMgr.Name = "MenuHotelMgr_RoomMgr";
            this.MenuHotelMgr_RoomMgr.Size = new System.Drawing.Size(163, 22);
            this.MenuHotelMgr_RoomMgr.Text = "客房管理";
            this.MenuHotelMgr_RoomMgr.Click += new System.EventHandler(this.MenuHotelMgr_RoomMgr_Click);
            // 
            // MenuHotelMgr_RoomOrder
            // 
            this.MenuHotelMgr_RoomOrder.Name = "MenuHotelMgr_RoomOrder";
            this.MenuHotelMgr_RoomOrder.Size = new System.Drawing.Size(163, 22);
            this.MenuHotelMgr_RoomOrder.Text = "房态管理";
            this.MenuHotelMgr_RoomOrder.Click += new System.EventHandler(this.MenuHotelMgr_RoomOrder_Click);
            // 
            // MenuHotelMgr_RoomTimeOrder
            // 
            this.MenuHotelMgr_RoomTimeOrder.Name = "MenuHotelMgr_RoomTimeOrder";
            this.MenuHotelMgr_RoomTimeOrder.Size = new System.Drawing.Size(163, 22);
            this.MenuHotelMgr_RoomTimeOrder.Text = "临时预订单";
            this.MenuHotelMgr_RoomTimeOrder.Click += new System.EventHandler(this.MenuHotelMgr_RoomTimeOrder_Click);
            // 
            // MenuHotelMgr_RoomAppointmentOrder
            // 
            this.MenuHotelMgr_RoomAppointmentOrder.Name = "MenuHotelMgr_RoomAppointmentOrder";
            this.MenuHotelMgr_RoomAppointmentOrder.Size = new System.Drawing.Size(163, 22);
            this.MenuHotelMgr_RoomAppointmentOrder.Text = "长包房预订单";
            this.MenuHotelMgr_RoomAppointmentOrder.Click += new System.EventHandler(this.MenuHotelMgr_RoomAppointmentOrder_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(160, 6);
            // 
            // MenuHotelMgr_CheckInOutOrder
            // 
            this.MenuHotelMgr_CheckInOutOrder.Name = "MenuHotelMgr_CheckInOutOrder";
            this.MenuHotelMgr_CheckInOutOrder.Size = new System.Drawing.Size(163, 22);
            this.MenuHotelMgr_CheckInOutOrder.Text = "住店与退房";
            this.MenuHotelMgr_CheckInOutOrder.Click += new System.EventHandler(this.MenuHotelMgr_CheckInOutOrder_Click);
            // 
            // MenuCRMMgr
            // 
            this.MenuCRMMgr.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCrmCustomer,
            this.membersAddMenuItem,
            this.memberScoreManagerMenuItem});
            this.MenuCRMMgr.Name = "MenuCRMMgr";
            this.MenuCRMMgr.Size = new System.Drawing.Size(83, 21);
            this.MenuCRMMgr.Text = "MenuCRMMgr";
            // 
            // menuCrmCustomer
            // 
            this.menuCrmCustomer.Name = "menuCrmCustomer";
            this.menuCrmCustomer.Size = new System.Drawing.Size(164, 22);
            this.menuCrmCustomer.Text = "menuCrmCustomer";
            this.menuCrmCustomer.Click += new System.EventHandler(this.menuCrmCustomer_Click);
            // 
            // membersAddMenuItem
            // 
            this.membersAddMenuItem.Name = "membersAddMenuItem";
            this.membersAddMenuItem.Size = new System.Drawing.Size(164, 22);
            this.membersAddMenuItem.Text = "membersAddMenuItem";
            this.membersAddMenuItem.Click += new System.EventHandler(this.membersAddMenuItem_Click);
            // 
            // memberScoreManagerMenuItem
            // 
            this.memberScoreManagerMenuItem.Name = "memberScoreManagerMenuItem";
            this.memberScoreManagerMenuItem.Size = new System.Drawing.Size(164, 22);
            this.memberScoreManagerMenuItem.Text = "memberScoreManagerMenuItem";
            this.memberScoreManagerMenuItem.Click += new System.EventHandler(this.memberScoreManagerMenuItem_Click);
            // 
            // MenuSetting
            // 
            this.MenuSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSetting_Option,
            this.MenuSetting_ModifyPassword});
            this.MenuSetting.Name = "MenuSetting";
            this.MenuSetting.Size = new System.Drawing.Size(64, 21);
            this.MenuSetting.Text = "设置";
            // 
            // MenuSetting_Option
            //
            this.MenuSetting_Option.Name = "MenuSetting_Option";
            this.MenuSetting_Option.Size = new System.Drawing.Size(190, 22);
            this.MenuSetting_Option.Text = "属性设置";
            this.MenuSetting_Option.Click += new System.EventHandler(this.MenuSetting_Option_Click);
            // 
            // MenuSetting_ModifyPassword
            //
            this.MenuSetting_ModifyPassword.Name = "MenuSetting_ModifyPassword";
            this.MenuSetting_ModifyPassword.Size = new System.Drawing.Size(190, 22);
            this.MenuSetting_ModifyPassword.Text = "修改密码"; 
            this.MenuSetting_ModifyPassword.Click += new System.EventHandler(this.MenuSetting_ModifyPassword_Click);
            // 
            // MenuHotelFinance
            // 
            this.MenuHotelFinance.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuHotelFinance_RevenueReport,
            this.MenuHotelFinance_CreditAffirm,
            this.MenuHotelFinance_Item3,
            this.toolStripSeparator2,
            this.MenuHotelFinance_Salary,
            this.MenuHotelFinance_SalaryReport,
            this.MenuHotelFinance_SalaryMangerReport});
            this.MenuHotelFinance.Name = "MenuHotelFinance";
            this.MenuHotelFinance.Size = new System.Drawing.Size(85, 21);
            this.MenuHotelFinance.Text = "财务";
            // 
            // MenuHotelFinance_RevenueReport
            // 
            this.MenuHotelFinance_RevenueReport.Name = "MenuHotelFinance_RevenueReport";
            this.MenuHotelFinance_RevenueReport.Size = new System.Drawing.Size(199, 22);
            this.MenuHotelFinance_RevenueReport.Text = "营业日报表";
            this.MenuHotelFinance_RevenueReport.Click += new System.EventHandler(this.MenuHotelFinance_RevenueReport_Click);
            // 
            // MenuHotelFinance_CreditAffirm
            // 
            this.MenuHotelFinance_CreditAffirm.Name = "MenuHotelFinance_CreditAffirm";
            this.MenuHotelFinance_CreditAffirm.Size = new System.Drawing.Size(199, 22);
            this.MenuHotelFinance_CreditAffirm.Text = "现金确认";
            this.MenuHotelFinance_CreditAffirm.Click += new System.EventHandler(this.MenuHotelFinance_CreditAffirm_Click);
            // 
            // MenuHotelFinance_Item3
            // 
            this.MenuHotelFinance_Item3.Name = "MenuHotelFinance_Item3";
            this.MenuHotelFinance_Item3.Size = new System.Drawing.Size(199, 22);
            this.MenuHotelFinance_Item3.Text = "MenuHotelFinance_Item3";
            this.MenuHotelFinance_Item3.Click += new System.EventHandler(this.MenuHotelFinance_Item3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(196, 6);
            // 
            // MenuHotelFinance_Salary
            // 
            this.MenuHotelFinance_Salary.Name = "MenuHotelFinance_Salary";
            this.MenuHotelFinance_Salary.Size = new System.Drawing.Size(199, 22);
            this.MenuHotelFinance_Salary.Text = "工资管理";
            this.MenuHotelFinance_Salary.Click += new System.EventHandler(this.MenuHotelFinance_Salary_Click);
            // 
            // MenuHotelFinance_SalaryReport
            // 
            this.MenuHotelFinance_SalaryReport.Name = "MenuHotelFinance_SalaryReport";
            this.MenuHotelFinance_SalaryReport.Size = new System.Drawing.Size(199, 22);
            this.MenuHotelFinance_SalaryReport.Text = "工资报表";
            this.MenuHotelFinance_SalaryReport.Visible = false;
            this.MenuHotelFinance_SalaryReport.Click += new System.EventHandler(this.MenuHotelFinance_SalaryReport_Click);
            // 
            // MenuHotelFinance_SalaryMangerReport
            // 
            this.MenuHotelFinance_SalaryMangerReport.Name = "MenuHotelFinance_SalaryMangerReport";
            this.MenuHotelFinance_SalaryMangerReport.Size = new System.Drawing.Size(199, 22);
            this.MenuHotelFinance_SalaryMangerReport.Text = "工资报表（管理者）";
            this.MenuHotelFinance_SalaryMangerReport.Click += new System.EventHandler(this.MenuHotelFinance_SalaryMangerReport_Click);
            // 
            // MenuSystem
            // 
            this.MenuSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSystem_Item1,
            this.MenuSystem_Item2,
            this.MenuSystem_Item3,
            this.toolStripSeparator3,
            this.MenuSystem_Item4,
            this.MenuSystem_Item5});
            this.MenuSystem.Name = "MenuSystem";
            this.MenuSystem.Size = new System.Drawing.Size(61, 21);
            this.MenuSystem.Text = "MenuSystem";
            // 
            // MenuSystem_Item1
            // 
            this.MenuSystem_Item1.Name = "MenuSystem_Item1";
            this.MenuSystem_Item1.Size = new System.Drawing.Size(188, 22);
            this.MenuSystem_Item1.Text = "MenuSystem_Item1";
            this.MenuSystem_Item1.Click += new System.EventHandler(this.MenuSystem_Item1_Click);
            // 
            // MenuSystem_Item2
            // 
            this.MenuSystem_Item2.Name = "MenuSystem_Item2";
            this.MenuSystem_Item2.Size = new System.Drawing.Size(188, 22);
            this.MenuSystem_Item2.Text = "MenuSystem_Item2";
            this.MenuSystem_Item2.Click += new System.EventHandler(this.MenuSystem_Item2_Click);
            // 
            // MenuSystem_Item3
            // 
            this.MenuSystem_Item3.Name = "MenuSystem_Item3";
            this.MenuSystem_Item3.Size = new System.Drawing.Size(188, 22);
            this.MenuSystem_Item3.Text = "MenuSystem_Item3";
            this.MenuSystem_Item3.Visible = false;
            this.MenuSystem_Item3.Click += new System.EventHandler(this.MenuSystem_Item3_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(185, 6);
            // 
            // MenuSystem_Item4
            // 
            this.MenuSystem_Item4.Name = "MenuSystem_Item4";
            this.MenuSystem_Item4.Size = new System.Drawing.Size(188, 22);
            this.MenuSystem_Item4.Text = "MenuSystem_Item4";
            this.MenuSystem_Item4.Visible = false;
            this.MenuSystem_Item4.Click += new System.EventHandler(this.MenuSystem_Item4_Click);
            // 
            // MenuSystem_Item5
            // 
            this.MenuSystem_Item5.Name = "MenuSystem_Item5";
            this.MenuSystem_Item5.Size = new System.Drawing.Size(188, 22);
            this.MenuSystem_Item5.Text = "MenuSystem_Item5";
            this.MenuSystem_Item5.Visible = false;
            this.MenuSystem_Item5.Click += new System.EventHandler(this.MenuSystem_Item5_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] 
            {
            this.tsbRooming,
            this.toolStripSeparator4,
            this.tsbAppointmentRoom,
            this.tsbCheckIn,
            this.tsbCheckInPhone,
            this.tbsbMainReport,
            this.tbsbRoomSituation,
            this.toolStripButton1,
            this.toolStripSeparator5,
            this.tbsbClose,
            this.toolStripSeparator6,
            this.lbl_shiftTitle,
            this.txtShiftName});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1016, 39);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            //  
            //  tsbRooming
            //  
            this.tsbRooming.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.post;
            this.tsbRooming.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbRooming.Name = "tsbRooming";
            this.tsbRooming.Size = new System.Drawing.Size(80, 36);
            this.tsbRooming.Text = "开房";
            this.tsbRooming.Click += new System.EventHandler(this.tsbRooming_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            //  
            //  tsbAppointmentRoom
            //  
            this.tsbAppointmentRoom.Image = ((System.Drawing.Image)(resources.GetObject("upload.Image")));
            this.tsbAppointmentRoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAppointmentRoom.Name = "tsbAppointmentRoom";
            this.tsbAppointmentRoom.Size = new System.Drawing.Size(116, 36);
            this.tsbAppointmentRoom.Text = "预约开房";
            this.tsbAppointmentRoom.Click += new System.EventHandler(this.tsbAppointmentRoom_Click);
            //  
            //  tsbCheckIn
            //  
            this.tsbCheckIn.Image = ((System.Drawing.Image)(resources.GetObject("post.Image")));
            this.tsbCheckIn.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbCheckIn.Name = "tsbCheckIn";
            this.tsbCheckIn.Size = new System.Drawing.Size(115, 36);
            this.tsbCheckIn.Text = "住店登记";
            this.tsbCheckIn.Click += new System.EventHandler(this.tsbCheckIn_Click);
            //  
            //  tsbCheckInPhone    
            //  
            this.tsbCheckInPhone.Image = ((System.Drawing.Image)(resources.GetObject("post.Image")));
            this.tsbCheckInPhone.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbCheckInPhone.Name = "tsbCheckInPhone";
            this.tsbCheckInPhone.Size = new System.Drawing.Size(116, 36);
            this.tsbCheckInPhone.Text = "住店登记";
            this.tsbCheckInPhone.Click += new System.EventHandler(this.tsbCheckInPhone_Click);
            //  
            //  tbsbMainReport   
            //  
            this.tbsbMainReport.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.information;
            this.tbsbMainReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbsbMainReport.Name = "tbsbMainReport";
            this.tbsbMainReport.Size = new System.Drawing.Size(92, 36);
            this.tbsbMainReport.Text = "查看营业";
            this.tbsbMainReport.Click += new System.EventHandler(this.tbsbMainReport_Click);
            //  
            //  tbsbRoomSituation   
            //  
            this.tbsbRoomSituation.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.password;
            this.tbsbRoomSituation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbsbRoomSituation.Name = "tbsbRoomSituation";
            this.tbsbRoomSituation.Size = new System.Drawing.Size(92, 36);
            this.tbsbRoomSituation.Text = "客房状态";
            this.tbsbRoomSituation.Click += new System.EventHandler(this.tbsbRoomSituation_Click);
            //  
            //  toolStripButton1   
            //  
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(92, 36);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            //  
            //  tbsbClose 
            //  
            this.tbsbClose.Image = global::MELNEMEX.Hotel.UI.Properties.Resources.stop;
            this.tbsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbsbClose.Name = "tbsbClose";
            this.tbsbClose.Size = new System.Drawing.Size(92, 36);
            this.tbsbClose.Text = "关闭";
            this.tbsbClose.Click += new System.EventHandler(this.tbsbClose_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // lbl_shiftTitle
            // 
            this.lbl_shiftTitle.Name = "lbl_shiftTitle";
            this.lbl_shiftTitle.Size = new System.Drawing.Size(44, 36);
            this.lbl_shiftTitle.Text = "当前班次";
            // 
            // txtShiftName
            // 
            this.txtShiftName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.txtShiftName.ForeColor = System.Drawing.Color.Red;
            this.txtShiftName.Name = "txtShiftName";
            this.txtShiftName.Size = new System.Drawing.Size(61, 36);
            this.txtShiftName.Text = "班次：";
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
            this.notifyIcon.BalloonTipText = "客户端已最小化到系统托盘";
            this.notifyIcon.BalloonTipTitle = "示例客房管理";
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon.Icon = (Icon)resources.GetObject("$this.Icon");
            this.notifyIcon.Text = "客房管理系统";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayMenuItem1,
            this.trayMenuItem2,
            this.trayMenuItem3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 70);
            // 
            // trayMenuItem1
            // 
            this.trayMenuItem1.Name = "trayMenuItem1";
            this.trayMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.trayMenuItem1.Text = "trayMenuItem1";
            this.trayMenuItem1.Click += new System.EventHandler(this.trayMenuItem1_Click);
            // 
            // trayMenuItem2
            // 
            this.trayMenuItem2.Name = "trayMenuItem2";
            this.trayMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.trayMenuItem2.Text = "trayMenuItem2";
            this.trayMenuItem2.Click += new System.EventHandler(this.trayMenuItem2_Click);
            // 
            // trayMenuItem3
            // 
            this.trayMenuItem3.Name = "trayMenuItem3";
            this.trayMenuItem3.Size = new System.Drawing.Size(180, 22);
            this.trayMenuItem3.Text = "trayMenuItem3";
            this.trayMenuItem3.Click += new System.EventHandler(this.trayMenuItem3_Click);
            //  
            //  statusStrip1  
            //
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslDate,
            this.toolStripStatusLabel1,
            this.tsslLogin,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 691);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            //  
            //  tsslDate  
            //  
            this.tsslDate.Name = "tsslDate";
            this.tsslDate.Size = new System.Drawing.Size(104, 17);
            this.tsslDate.Text = "提示信息区域";
            //  
            //  toolStripStatusLabel1  
            //  
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel1.Text = "-";
            //  
            //  tsslLogin  
            //  
            this.tsslLogin.Name = "tsslLogin";
            this.tsslLogin.Size = new System.Drawing.Size(104, 17);
            this.tsslLogin.Text = "-";
            //  
            //  toolStripStatusLabel2  
            //  
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel2.Text = "-";
            //  
            // timerClock  
            //  
            this.timerClock.Enabled = true;
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // timerAutoLock
            // 
            this.timerAutoLock.Enabled = true;
            this.timerAutoLock.Interval = 600000;
            this.timerAutoLock.Tick += new System.EventHandler(this.timerAutoLock_Tick);
            //
            // m_dockPanel
            //  
            this.m_dockPanel.ActiveAutoHideContent = null;
            this.m_dockPanel.DefaultFloatWindowSize = new System.Drawing.Size(150, 150);
            this.m_dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_dockPanel.DockBottomPortion = 150D;
            this.m_dockPanel.DockLeftPortion = 200D;
            this.m_dockPanel.DockRightPortion = 200D;
            this.m_dockPanel.DockTopPortion = 150D;
            this.m_dockPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.m_dockPanel.Location = new System.Drawing.Point(0, 64);
            this.m_dockPanel.Name = "m_dockPanel";
            this.m_dockPanel.ShowDocumentIcon = true;
            this.m_dockPanel.Size = new System.Drawing.Size(1016, 627);
            this.m_dockPanel.TabIndex = 14;
            //  
            //MainForm    
            //  
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 713);
            this.Controls.Add(this.m_dockPanel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "客房管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
