/*
 * Shows hotel rooms as one tab per room type, each holding a RoomViewControl, with a toolbar to
 * filter rooms by status, switch the list view mode and refresh, and a lower pane listing the
 * consumption records of the room picked in a tab. On load the designer tabs are thrown away and
 * rebuilt from the room types the business layer returns. Each RoomViewControl reports a picked
 * room through its OnShowStatus callback, wired to ShowRoomStatus. That method fills the list,
 * sums the amounts and pushes per-room and summary items into the main status window before asking
 * it to redraw. The public UpdateStatus, ChangeViewType and ChangeRoomStatus each pass one call on
 * to every RoomViewControl sitting directly on a tab page.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.UI.Controls;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI
{
    public class FrmRoomView : BaseForm
    {
        /// <summary>
        /// Only the designer controls exist after construction; the room-type tabs are built later
        /// by FrmRoomView_Load.
        /// </summary>
        public FrmRoomView()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// Group box in the lower split pane that holds ClientInfoLabel above StatusListView.
        /// </summary>
        private System.Windows.Forms.GroupBox ApplicationsBox;
        private System.Windows.Forms.ToolStripDropDownButton toolStripViewStatus;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenu_ALL;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenu_Occupy;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenu_Available;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenu_Repair;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenu_Clean;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_BookIn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripClientInfo;
        /// <summary>
        /// The two pages created in the designer are removed on Load and replaced by one page per
        /// room type.
        /// </summary>
        private System.Windows.Forms.TabControl RoomTab;
        private System.Windows.Forms.TabPage All_Page;
        private System.Windows.Forms.TabPage Region4Page;
        /// <summary>
        /// Display column order is 1, 10, 2, 3, 4, 11, 5 through 9, not field order, and it matches
        /// the order of sub-items added in ShowRoomStatus.
        /// </summary>
        private System.Windows.Forms.ListView StatusListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        /// <summary>
        /// Shows the sum of Amount over the rows last listed by ShowRoomStatus.
        /// </summary>
        private System.Windows.Forms.Label ClientInfoLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        /// <summary>
        /// The Load handler attached near the end builds the real tabs, so the pages, sizes and
        /// captions set here only give the starting layout.
        /// </summary>
        void InitializeComponent()
        {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRoomView));
		this.splitContainer1 = new System.Windows.Forms.SplitContainer();
		this.RoomTab = new System.Windows.Forms.TabControl();
		this.All_Page = new System.Windows.Forms.TabPage();
		this.Region4Page = new System.Windows.Forms.TabPage();
		this.toolStrip1 = new System.Windows.Forms.ToolStrip();
		this.toolStripViewStatus = new System.Windows.Forms.ToolStripDropDownButton();
		this.ToolStripMenu_ALL = new System.Windows.Forms.ToolStripMenuItem();
		this.ToolStripMenu_Occupy = new System.Windows.Forms.ToolStripMenuItem();
		this.ToolStripMenu_Available = new System.Windows.Forms.ToolStripMenuItem();
		this.ToolStripMenu_Clean = new System.Windows.Forms.ToolStripMenuItem();
		this.ToolStripMenu_Repair = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.toolStripMenu_BookIn = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
		this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
		this.toolStripClientInfo = new System.Windows.Forms.ToolStripButton();
		this.ApplicationsBox = new System.Windows.Forms.GroupBox();
		this.ClientInfoLabel = new System.Windows.Forms.Label();
		this.StatusListView = new System.Windows.Forms.ListView();
		this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
		this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
		this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.splitContainer1.Panel1.SuspendLayout();
		this.splitContainer1.Panel2.SuspendLayout();
		this.splitContainer1.SuspendLayout();
		this.RoomTab.SuspendLayout();
		this.toolStrip1.SuspendLayout();
		this.ApplicationsBox.SuspendLayout();
		this.SuspendLayout();
		// 
		// splitContainer1
		// 
		this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.splitContainer1.Location = new System.Drawing.Point(0, 0);
		this.splitContainer1.Name = "splitContainer1";
		this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
		// 
		// splitContainer1.Panel1
		// 
		this.splitContainer1.Panel1.Controls.Add(this.RoomTab);
		this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
		// 
		// splitContainer1.Panel2
		// 
		this.splitContainer1.Panel2.Controls.Add(this.ApplicationsBox);
		this.splitContainer1.Size = new System.Drawing.Size(857, 645);
		this.splitContainer1.SplitterDistance = 492;
		this.splitContainer1.TabIndex = 1;
		// 
		// RoomTab
		// 
		this.RoomTab.Controls.Add(this.All_Page);
		this.RoomTab.Controls.Add(this.Region4Page);
		this.RoomTab.Dock = System.Windows.Forms.DockStyle.Fill;
		this.RoomTab.ItemSize = new System.Drawing.Size(80, 21);
		this.RoomTab.Location = new System.Drawing.Point(0, 0);
		this.RoomTab.Name = "RoomTab";
		this.RoomTab.Padding = new System.Drawing.Point(10, 5);
		this.RoomTab.SelectedIndex = 0;
		this.RoomTab.Size = new System.Drawing.Size(857, 467);
		this.RoomTab.TabIndex = 7;
		// 
		// All_Page
		// 
		this.All_Page.Location = new System.Drawing.Point(4, 25);
		this.All_Page.Name = "All_Page";
		this.All_Page.Padding = new System.Windows.Forms.Padding(3);
		this.All_Page.Size = new System.Drawing.Size(849, 438);
		this.All_Page.TabIndex = 0;
		this.All_Page.Text = "全部";
		this.All_Page.UseVisualStyleBackColor = true;
		// 
		// Region4Page
		// 
		this.Region4Page.Location = new System.Drawing.Point(4, 25);
		this.Region4Page.Name = "Region4Page";
		this.Region4Page.Padding = new System.Windows.Forms.Padding(3);
		this.Region4Page.Size = new System.Drawing.Size(849, 438);
		this.Region4Page.TabIndex = 1;
		this.Region4Page.Text = "分馆二";
		this.Region4Page.UseVisualStyleBackColor = true;
		// 
		// toolStrip1
		// 
		this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripViewStatus,
				this.toolStripDropDownButton1,
				this.toolStripButton2,
				this.toolStripClientInfo});
		this.toolStrip1.Location = new System.Drawing.Point(0, 467);
		this.toolStrip1.Name = "toolStrip1";
		this.toolStrip1.Size = new System.Drawing.Size(857, 25);
		this.toolStrip1.TabIndex = 6;
		this.toolStrip1.Text = "toolStrip1";
		// 
		// toolStripViewStatus
		// 
		this.toolStripViewStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ToolStripMenu_ALL,
				this.ToolStripMenu_Occupy,
				this.ToolStripMenu_Available,
				this.ToolStripMenu_Clean,
				this.ToolStripMenu_Repair,
				this.toolStripSeparator2,
				this.toolStripMenu_BookIn});
		this.toolStripViewStatus.Image = Properties.Resources.clock;
		this.toolStripViewStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripViewStatus.Name = "toolStripViewStatus";
		this.toolStripViewStatus.Size = new System.Drawing.Size(82, 22);
		this.toolStripViewStatus.Text = "查看项";
		// 
		// ToolStripMenu_ALL
		// 
		this.ToolStripMenu_ALL.CheckOnClick = true;
		this.ToolStripMenu_ALL.Name = "ToolStripMenu_ALL";
		this.ToolStripMenu_ALL.Size = new System.Drawing.Size(118, 22);
		this.ToolStripMenu_ALL.Text = "所有";
		this.ToolStripMenu_ALL.Click += new System.EventHandler(this.ToolStripMenu_ALL_Click);
		// 
		// ToolStripMenu_Occupy
		// 
		this.ToolStripMenu_Occupy.CheckOnClick = true;
		this.ToolStripMenu_Occupy.Name = "ToolStripMenu_Occupy";
		this.ToolStripMenu_Occupy.Size = new System.Drawing.Size(118, 22);
		this.ToolStripMenu_Occupy.Text = "住房";
		this.ToolStripMenu_Occupy.Click += new System.EventHandler(this.ToolStripMenu_Occupy_Click);
		// 
		// ToolStripMenu_Available
		// 
		this.ToolStripMenu_Available.CheckOnClick = true;
		this.ToolStripMenu_Available.Name = "ToolStripMenu_Available";
		this.ToolStripMenu_Available.Size = new System.Drawing.Size(118, 22);
		this.ToolStripMenu_Available.Text = "空闲";
		this.ToolStripMenu_Available.Click += new System.EventHandler(this.ToolStripMenu_Available_Click);
		// 
		// ToolStripMenu_Clean
		// 
		this.ToolStripMenu_Clean.CheckOnClick = true;
		this.ToolStripMenu_Clean.Name = "ToolStripMenu_Clean";
		this.ToolStripMenu_Clean.Size = new System.Drawing.Size(118, 22);
		this.ToolStripMenu_Clean.Text = "清洁";
		this.ToolStripMenu_Clean.Click += new System.EventHandler(this.ToolStripMenu_Clean_Click);
		// 
		// ToolStripMenu_Repair
		// 
		this.ToolStripMenu_Repair.CheckOnClick = true;
		this.ToolStripMenu_Repair.Name = "ToolStripMenu_Repair";
		this.ToolStripMenu_Repair.Size = new System.Drawing.Size(118, 22);
		this.ToolStripMenu_Repair.Text = "维修";
		this.ToolStripMenu_Repair.Click += new System.EventHandler(this.ToolStripMenu_Repair_Click);
		// 
		// toolStripSeparator2
		// 
		this.toolStripSeparator2.Name = "toolStripSeparator2";
		this.toolStripSeparator2.Size = new System.Drawing.Size(115, 6);
		// 
		// toolStripMenu_BookIn
		// 
		this.toolStripMenu_BookIn.CheckOnClick = true;
		this.toolStripMenu_BookIn.Name = "toolStripMenu_BookIn";
		this.toolStripMenu_BookIn.Size = new System.Drawing.Size(118, 22);
		this.toolStripMenu_BookIn.Text = "预订";
		this.toolStripMenu_BookIn.Click += new System.EventHandler(this.toolStripMenu_BookIn_Click);
		// 
		// toolStripDropDownButton1
		// 
		this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItem1,
				this.toolStripMenuItem2,
				this.toolStripMenuItem3});
		this.toolStripDropDownButton1.Image = Properties.Resources.Stock2;
		this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
		this.toolStripDropDownButton1.Size = new System.Drawing.Size(82, 22);
		this.toolStripDropDownButton1.Text = "视图选择";
		// 
		// toolStripMenuItem1
		// 
		this.toolStripMenuItem1.CheckOnClick = true;
		this.toolStripMenuItem1.Name = "toolStripMenuItem1";
		this.toolStripMenuItem1.Size = new System.Drawing.Size(130, 22);
		this.toolStripMenuItem1.Text = "按俱乐部";
		this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
		// 
		// toolStripMenuItem2
		// 
		this.toolStripMenuItem2.CheckOnClick = true;
		this.toolStripMenuItem2.Name = "toolStripMenuItem2";
		this.toolStripMenuItem2.Size = new System.Drawing.Size(130, 22);
		this.toolStripMenuItem2.Text = "自动排序";
		this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
		// 
		// toolStripMenuItem3
		// 
		this.toolStripMenuItem3.CheckOnClick = true;
		this.toolStripMenuItem3.Name = "toolStripMenuItem3";
		this.toolStripMenuItem3.Size = new System.Drawing.Size(130, 22);
		this.toolStripMenuItem3.Text = "房间编号";
		this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
		// 
		// toolStripButton2
		// 
		this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
		this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripButton2.Name = "toolStripButton2";
		this.toolStripButton2.Size = new System.Drawing.Size(73, 22);
		this.toolStripButton2.Text = "刷新";
		this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
		// 
		// toolStripClientInfo
		// 
		this.toolStripClientInfo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripClientInfo.Image")));
		this.toolStripClientInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripClientInfo.Name = "toolStripClientInfo";
		this.toolStripClientInfo.Size = new System.Drawing.Size(73, 22);
		this.toolStripClientInfo.Text = "客户信息";
		// 
		// ApplicationsBox
		// 
		this.ApplicationsBox.Controls.Add(this.ClientInfoLabel);
		this.ApplicationsBox.Controls.Add(this.StatusListView);
		this.ApplicationsBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.ApplicationsBox.Location = new System.Drawing.Point(0, 0);
		this.ApplicationsBox.Name = "ApplicationsBox";
		this.ApplicationsBox.Size = new System.Drawing.Size(857, 149);
		this.ApplicationsBox.TabIndex = 0;
		this.ApplicationsBox.TabStop = false;
		this.ApplicationsBox.Text = "客户信息";
		// 
		// ClientInfoLabel
		// 
		this.ClientInfoLabel.AutoSize = true;
		this.ClientInfoLabel.ForeColor = System.Drawing.Color.Blue;
		this.ClientInfoLabel.Location = new System.Drawing.Point(114, 0);
		this.ClientInfoLabel.Name = "ClientInfoLabel";
		this.ClientInfoLabel.Size = new System.Drawing.Size(77, 12);
		this.ClientInfoLabel.TabIndex = 1;
		this.ClientInfoLabel.Text = "ClientInfoLabel";
		// 
		// StatusListView
		// 
		this.StatusListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader10,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4,
				this.columnHeader11,
				this.columnHeader5,
				this.columnHeader6,
				this.columnHeader7,
				this.columnHeader8,
				this.columnHeader9});
		this.StatusListView.Dock = System.Windows.Forms.DockStyle.Fill;
		this.StatusListView.FullRowSelect = true;
		this.StatusListView.GridLines = true;
		this.StatusListView.HideSelection = false;
		this.StatusListView.Location = new System.Drawing.Point(3, 17);
		this.StatusListView.Name = "StatusListView";
		this.StatusListView.Size = new System.Drawing.Size(851, 129);
		this.StatusListView.TabIndex = 0;
		this.StatusListView.UseCompatibleStateImageBehavior = false;
		this.StatusListView.View = System.Windows.Forms.View.Details;
		// 
		// columnHeader1
		// 
		this.columnHeader1.Text = "编号";
		// 
		// columnHeader10
		// 
		this.columnHeader10.Text = "房间号";
		this.columnHeader10.Width = 80;
		// 
		// columnHeader2
		// 
		this.columnHeader2.Text = "项目";
		this.columnHeader2.Width = 100;
		// 
		// columnHeader3
		// 
		this.columnHeader3.Text = "单价";
		this.columnHeader3.Width = 80;
		// 
		// columnHeader4
		// 
		this.columnHeader4.Text = "折扣";
		this.columnHeader4.Width = 80;
		// 
		// columnHeader11
		// 
		this.columnHeader11.Text = "折扣金额";
		this.columnHeader11.Width = 80;
		// 
		// columnHeader5
		// 
		this.columnHeader5.Text = "数量";
		this.columnHeader5.Width = 80;
		// 
		// columnHeader6
		// 
		this.columnHeader6.Text = "金额";
		this.columnHeader6.Width = 80;
		// 
		// columnHeader7
		// 
		this.columnHeader7.Text = "时间";
		this.columnHeader7.Width = 100;
		// 
		// columnHeader8
		// 
		this.columnHeader8.Text = "服务员";
		this.columnHeader8.Width = 80;
		// 
		// columnHeader9
		// 
		this.columnHeader9.Text = "建档员";
		this.columnHeader9.Width = 80;
		// 
		// toolStripSeparator1
		// 
		this.toolStripSeparator1.Name = "toolStripSeparator1";
		this.toolStripSeparator1.Size = new System.Drawing.Size(175, 6);
		// 
		// FrmRoomView
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(857, 645);
		this.Controls.Add(this.splitContainer1);
		this.Name = "FrmRoomView";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.TabText = "客房视图";
		this.Text = "客房视图";
		this.Load += FrmRoomView_Load;
		this.splitContainer1.Panel1.ResumeLayout(false);
		this.splitContainer1.Panel1.PerformLayout();
		this.splitContainer1.Panel2.ResumeLayout(false);
		this.splitContainer1.ResumeLayout(false);
		this.RoomTab.ResumeLayout(false);
		this.toolStrip1.ResumeLayout(false);
		this.toolStrip1.PerformLayout();
		this.ApplicationsBox.ResumeLayout(false);
		this.ApplicationsBox.PerformLayout();
		this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// 更新客房状态图
        /// </summary>
        public void UpdateStatus()
        {
            // Only direct children of each page are checked, which matches FrmRoomView_Load
            // placing each RoomViewControl straight on its page.
            foreach (TabPage page in RoomTab.TabPages)
            {
                foreach (Control control in page.Controls)
                {
                    RoomViewControl roomView = control as RoomViewControl;
                    if (roomView != null)
                    {
                        roomView.UpdateStatus();
                    }
                }

                // Every page is repainted after its control updates, including pages that are not
                // currently selected.
                page.Refresh();
            }
        }

        /// <summary>
        /// 改变视图类型
        /// </summary>
        /// <param name="viewType"></param>
        public void ChangeViewType(View viewType)
        {
            // The same View is applied to all tabs, so switching tabs keeps the chosen display
            // mode.
            foreach (TabPage page in RoomTab.TabPages)
            {
                foreach (Control control in page.Controls)
                {
                    RoomViewControl roomView = control as RoomViewControl;
                    if (roomView != null)
                    {
                        roomView.ChangeViewType(viewType);
                    }
                }
            }
        }

        /// <summary>
        /// Callers pass the name of a RoomStatus member, such as "Occupy" from
        /// RoomStatus.Occupy.ToString().
        /// </summary>
        public void ChangeRoomStatus(string roomStatus)
        {
            foreach (TabPage page in RoomTab.TabPages)
            {
                foreach (Control control in page.Controls)
                {
                    RoomViewControl roomView = control as RoomViewControl;
                    if (roomView != null)
                    {
                        roomView.ChangeRoomStatus(roomStatus);
                    }
                }
            }
        }


        #region 绑定房型页面
        private void FrmRoomView_Load(object sender, EventArgs e)
        {
            // Clearing first keeps the designer pages from showing next to the generated ones.
            RoomTab.TabPages.Clear();
            // Tabs follow the order GetAll returns; an empty list leaves the tab control with no
            // pages.
            List<RoomTypeInfo> roomTypeList = BLLFactory<RoomType>.Instance.GetAll();
            foreach (RoomTypeInfo item in roomTypeList)
            {
                TabPage page = new TabPage();
                page.Text = item.Name;

                RoomViewControl roomView = new RoomViewControl();
                // The control is keyed by the type name, while page.Tag keeps the whole
                // RoomTypeInfo for later lookups.
                roomView.RoomType = item.Name;
                page.Tag = item;

                // Picking a room inside this control now leads to ShowRoomStatus on this form.
                roomView.OnShowStatus = ShowRoomStatus;
                page.Controls.Clear();
                page.Controls.Add(roomView);
                RoomTab.TabPages.Add(page);
                // Dock is set after the control is added, so it fills the page it now sits on.
                roomView.Dock = DockStyle.Fill;
            }

        }
        #endregion

        #region 房间Tip显示
        /// <summary>
        /// Fallback items for rooms that are neither occupied nor booked, or that have no current
        /// order. The day price comes from the room type found by name, for example DayPrice 188
        /// gives "188.0", and stays "0" when no type matches. The list always has ten entries, the
        /// last four empty.
        /// </summary>
        private List<CListItem> GetDefaultDisplayItems(RoomInfo roomInfo)
        {
            List<CListItem> list = new List<CListItem>();

            string dayPrice = "0";
            RoomTypeInfo roomTypeInfo = BLLFactory<RoomType>.Instance.FindByName(roomInfo.RoomType);
            if (roomTypeInfo != null)
            {
                dayPrice = roomTypeInfo.DayPrice.ToString("0.0");
            }
            list.Add(new CListItem("客户姓名", ""));
            list.Add(new CListItem("每天价格", dayPrice));

            list.Add(new CListItem("实际消费", ""));

            list.Add(new CListItem("状态", roomInfo.Status.ToString()));
            list.Add(new CListItem("电话分机", roomInfo.RoomTelephone));
            list.Add(new CListItem("区域", roomInfo.Region));

            list.Add(new CListItem("", ""));

            list.Add(new CListItem("", ""));

            list.Add(new CListItem("", ""));

            list.Add(new CListItem("", ""));

            return list;
        }


        ///  显示房间的状态.
        public void InitDisplayItems(Dictionary<string, List<CListItem>> DisplayItems, RoomInfo roomInfo, decimal allMoney)
        {
            // The dictionary belongs to the status window, and clearing it leaves exactly the two
            // groups added below, which also keeps the Add calls from meeting duplicate keys.
            DisplayItems.Clear();

            #region 房间状态信息

            List<CListItem> list = new List<CListItem>();
            // Only occupied or booked rooms look up a current order; every other status goes
            // straight to the defaults.
            if (roomInfo.Status == RoomStatus.Occupy || roomInfo.Status == RoomStatus.BookIn)//如果是住房. 获取该房间的订单信息.
            {
                OrderInfo orderInfo = BLLFactory<Order>.Instance.GetCurrentOrder(roomInfo.RoomNo);
                if (orderInfo != null)
                {

                    list.Add(new CListItem("客户姓名", orderInfo.CustomerName));
                    list.Add(new CListItem("实付价格", orderInfo.OriginalPrice.ToString("0.0")));
                    list.Add(new CListItem("折扣金额", orderInfo.DiscountPrice.ToString("0.0")));
                    list.Add(new CListItem("状态", roomInfo.Status.ToString()));
                    list.Add(new CListItem("电话分机", roomInfo.RoomTelephone));
                    list.Add(new CListItem("区域", roomInfo.Region));

                    list.Add(new CListItem("入住时间", orderInfo.CreateDate.ToString()));
                    // An order created 2 days, 3 hours and 15 minutes ago gives "2天3小时15分钟"; Days
                    // is unbounded, Hours runs 0–23, Minutes runs 0–59, and seconds are dropped.
                    TimeSpan span = DateTime.Now.Subtract(orderInfo.CreateDate);
                    string stayTime = string.Format("{0}天{1}小时{2}分钟", span.Days, span.Hours, span.Minutes);
                    list.Add(new CListItem("入住时长", stayTime));
                    list.Add(new CListItem("预付金额", orderInfo.DepositMoney.ToString("0.0")));

                    // The master room is listed only when this room's order points at a different
                    // room as its master.
                    if (orderInfo.RoomNo != orderInfo.MasterRoomNo)
                    {
                        list.Add(new CListItem("主房间号", orderInfo.MasterRoomNo));
                    }

                    // allMoney is the total ShowRoomStatus summed from the listed consumption
                    // rows.
                    list.Add(new CListItem("消费合计", allMoney.ToString("0.0")));
                }
                else
                {
                    list = GetDefaultDisplayItems(roomInfo);
                }
            }
            else
            {
                list = GetDefaultDisplayItems(roomInfo);
            }
            // The key joins type name and room number with no separator, so type "A" with room
            // "101" gives "A101".
            DisplayItems.Add(roomInfo.RoomType + roomInfo.RoomNo, list);

            #endregion


            #region 房间总体信息
            // House-wide counts are fetched again each time a room is shown, so the summary
            // reflects the moment of selection.
            Entity.RoomStatusInfo statusInfo = BLLFactory<Room>.Instance.GetStatus();
            list = new List<CListItem>();
            list.Add(new CListItem("房间总数", statusInfo.All.ToString()));
            list.Add(new CListItem("空闲房间", statusInfo.Availables.ToString()));
            list.Add(new CListItem("住房房间", statusInfo.Occupies.ToString()));
            list.Add(new CListItem("预订房间", statusInfo.BookIns.ToString()));
            list.Add(new CListItem("入签房间", statusInfo.Contracts.ToString()));
            list.Add(new CListItem("停用房间", statusInfo.Stops.ToString()));
            list.Add(new CListItem("脏房房间", statusInfo.Cleans.ToString()));
            list.Add(new CListItem("实开率", statusInfo.InRoomRate));

            DisplayItems.Add("汇总信息", list);
            #endregion
        }
        #endregion

        #region 客户信息

        /// <summary>
        /// Callback from RoomViewControl.OnShowStatus. roomInfo may be null, in which case no
        /// consumption is loaded, allMoney stays 0 and the status window resets its own items.
        /// </summary>
        private void ShowRoomStatus(RoomInfo roomInfo)
        {
            decimal allMoney = 0.0M;

            #region 填充消费列表
            // With a null room the list keeps its current rows, while the label below is set to 0.
            if (roomInfo != null)
            {
                List<ConsumerListInfo> li = BLLFactory<Room>.Instance.GetAllConsumption(roomInfo.RoomNo);

                StatusListView.Items.Clear();

                // Rows are numbered from 1 in the first column, independent of any id in the data.
                int iRowIndex = 1;
                foreach (ConsumerListInfo item in li)
                {
                    ListViewItem row = new ListViewItem(iRowIndex.ToString());
                    row.SubItems.Add(item.RoomNo);
                    row.SubItems.Add(item.ItemName);
                    row.SubItems.Add(item.Price.ToString("0.0"));
                    row.SubItems.Add(item.Discount.ToString());
                    row.SubItems.Add(item.DiscountPrice.ToString("0.0"));
                    row.SubItems.Add(item.Quantity.ToString());
                    row.SubItems.Add(item.Amount.ToString("0.0"));
                    row.SubItems.Add(item.BeginTime.ToString());
                    row.SubItems.Add(item.Waiter);
                    row.SubItems.Add(item.Creator);

                    // A negative quantity only turns the row red; its Amount is still added to the
                    // total as is, so amounts 50.0 and -20.0 give 30.0.
                    if (item.Quantity < 0)
                        row.ForeColor = Color.Red;

                    StatusListView.Items.Add(row);

                    allMoney = allMoney + item.Amount;

                    iRowIndex++;
                }
            }
            #endregion

            // When the main window has no status window, only the list and the label change.
            FrmStatus frmStatus = Portal.gc.MainDialog.mainStatus;
            if (frmStatus != null)
            {
                if (roomInfo == null)
                {
                    // This is the status window's own InitDisplayItems, not the overload on this
                    // form.
                    frmStatus.InitDisplayItems();
                }
                else
                {
                    InitDisplayItems(frmStatus.DisplayItems, roomInfo, allMoney);
                }

                // UpdateContent runs after the items change so the window shows the new groups.
                frmStatus.UpdateContent();
            }

            // Formatting the decimal through "{0}" keeps its own scale, so 30.50 shows as "30.50",
            // unlike the "0.0" format used in the list.
            string strS = "{0}";

            ClientInfoLabel.Text = string.Format(strS, allMoney);
        }

        #endregion

        /// <summary>
        /// 大图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Menu item 1 switches every tab to LargeIcon, whatever its caption says.
            ChangeViewType(View.LargeIcon);

            // CheckOnClick has already toggled the item before Click fires, so a second click
            // unchecks it; SetViewTypeMenu then checks it again, leaving exactly one item checked.
            SetViewTypeMenu(sender);
        }

        /// <summary>
        /// 小图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ChangeViewType(View.SmallIcon);

            SetViewTypeMenu(sender);
        }

        /// <summary>
        /// 详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ChangeViewType(View.Details);

            SetViewTypeMenu(sender);
        }

        /// <summary>
        /// Radio-style marking: all menu items in the view-mode drop-down are cleared, the clicked
        /// one is checked, and its text becomes the button caption. sender must be a
        /// ToolStripMenuItem, which holds for the three handlers that call it.
        /// </summary>
        private void SetViewTypeMenu(object sender)
        {
            foreach (ToolStripItem item in toolStripDropDownButton1.DropDownItems)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem == null)
                    continue;

                menuItem.Checked = false;
            }

            ToolStripMenuItem selectedItem = sender as ToolStripMenuItem;
            selectedItem.Checked = true;

            this.toolStripDropDownButton1.Text = selectedItem.Text;
        }


        #region 代理方法
        /// <summary>
        /// 代理方法. 设置菜单栏的状态. 显示. 加亮
        /// </summary>
        /// <param name="sender">选中的菜单项</param>
        private void SetViewStatusMenu(object sender)
        {
            // The as-cast skips toolStripSeparator2, the one non-menu item in this drop-down.
            foreach (ToolStripItem item in toolStripViewStatus.DropDownItems)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem == null)
                    continue;

                menuItem.Checked = false;
            }

            ToolStripMenuItem selectedItem = sender as ToolStripMenuItem;
            selectedItem.Checked = true;

            // The drop-down caption shows the active status filter, for example "住房" after
            // choosing Occupy.
            this.toolStripViewStatus.Text = selectedItem.Text;

        }
        #endregion

        /// <summary>
        /// 代理方法. 按照菜单栏的设定显示房间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenu_ALL_Click(object sender, EventArgs e)
        {
            // The filter string passed on is "All", the enum member name.
            SetViewStatusMenu(sender);
            //菜单展示的状态
            RoomStatus searRSt = RoomStatus.All;

            //显示对应状态的方法
            ChangeRoomStatus(searRSt.ToString());
        }

        private void ToolStripMenu_Occupy_Click(object sender, EventArgs e)
        {
            SetViewStatusMenu(sender);
            //菜单展示的状态
            RoomStatus searRSt = RoomStatus.Occupy;

            //显示对应状态的方法
            ChangeRoomStatus(searRSt.ToString());
        }

        /// <summary>
        /// 空闲.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenu_Available_Click(object sender, EventArgs e)
        {
            SetViewStatusMenu(sender);
            //菜单展示的状态
            RoomStatus searRSt = RoomStatus.Available;

            //显示对应状态的方法
            ChangeRoomStatus(searRSt.ToString());
        }

        private void ToolStripMenu_Clean_Click(object sender, EventArgs e)
        {
            SetViewStatusMenu(sender);
            //菜单展示的状态
            RoomStatus searRSt = RoomStatus.Clean;

            //显示对应状态的方法
            ChangeRoomStatus(searRSt.ToString());
        }
        /// <summary>
        ///停用房间显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenu_Repair_Click(object sender, EventArgs e)
        {
            SetViewStatusMenu(sender);
            //菜单展示的状态
            RoomStatus searRSt = RoomStatus.Repair;

            //显示对应状态的方法
            ChangeRoomStatus(searRSt.ToString());
        }

        /// <summary>
        /// Same pattern as the other status handlers, passing "BookIn" to every tab.
        /// </summary>
        private void toolStripMenu_BookIn_Click(object sender, EventArgs e)
        {
            SetViewStatusMenu(sender);

            //显示对应状态的方法
            ChangeRoomStatus(RoomStatus.BookIn.ToString());
        }

        /// <summary>
        /// Refresh reloads the status of every tab through UpdateStatus; the consumption list and
        /// status window are left alone until a room is picked again.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            UpdateStatus();
        }
    }
}
