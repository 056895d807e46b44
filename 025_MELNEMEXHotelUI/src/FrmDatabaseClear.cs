/*
 * Builds a data-clearing window with three group boxes, for order data, hourly-room data and other
 * data. Each group holds category checkboxes, a from/to pair of date pickers and red warning
 * labels. Loading the form sets every from picker to midnight on the first of the current month
 * and every to picker to the current moment. The refresh button hands control to RefreshAllForms
 * on the main dialog reached through Portal. The close button closes this form, which leads to
 * Dispose releasing the designer container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;


namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 历史数据清理
    /// </summary>
    public class FrmDatabaseClear : BaseForm
    {
        /// <summary>
        /// WinForm设计
        /// </summary>
        public FrmDatabaseClear()
        {
            //
            // Windows 窗体设计支持所必需的
            InitializeComponent();
        }

        #region 界面控件响应函数
        /// <summary>
        /// Runs through the Load event wired at the end of InitializeComponent, so all six pickers
        /// already exist when these values are assigned.
        /// </summary>
        private void FrmDatabaseClear_Load(object sender, System.EventArgs e)
        {
            #region 设置默认值
            // The "yyyy-MM-" format keeps only the year and month, and appending "01" gives a
            // day-one string with no time part. Convert.ToDateTime therefore yields that day at
            // 00:00:00, which the picker's custom format shows as 00:00:00.
            this.dtOrderFrom.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-") + "01");
            // The to picker gets the full current time down to the second, so each default range
            // runs from the start of the month up to now.
            this.dtOrderTo.Value = DateTime.Now;
            this.dtHourTo.Value = DateTime.Now;
            this.dtHourFrom.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-") + "01");
            this.dtOtherTo.Value = DateTime.Now;
            this.dtOtherFrom.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-") + "01");
            #endregion
        }
        #endregion

        #region 代码自动产生区域块(系统自动维护,请勿修改)
        /// <summary>
        /// Designer container for non-control components; Dispose releases it only when it is
        /// non-null.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.GroupBox groupOrder;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.CheckBox chkOrderHistory;
        private System.Windows.Forms.CheckBox chkOrderFinance;
        /// <summary>
        /// Each group has its own from/to picker pair, all using the yyyy-MM-dd HH:mm:ss custom
        /// format, so a range can be set to the second.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtOrderTo;
        private System.Windows.Forms.DateTimePicker dtOrderFrom;
        private System.Windows.Forms.Label lblOrderTo;
        private System.Windows.Forms.Label lblOrderFrom;
        private System.Windows.Forms.CheckBox chkLockHistory;
        private System.Windows.Forms.Label lblOrderRangeTip;
        private System.Windows.Forms.Label lblOrderScopeTip;
        private System.Windows.Forms.Label lblOrderBeforeTip;
        private System.Windows.Forms.CheckBox chkOrderFlow;
        private System.Windows.Forms.Label lblOrderFlowTip;
        private System.Windows.Forms.GroupBox groupHourRoom;
        private System.Windows.Forms.Label lblHourBeforeTip;
        private System.Windows.Forms.Label lblHourScopeTip;
        private System.Windows.Forms.Label lblHourTimeTip;
        private System.Windows.Forms.Label lblHourRangeTip;
        private System.Windows.Forms.DateTimePicker dtHourTo;
        private System.Windows.Forms.DateTimePicker dtHourFrom;
        private System.Windows.Forms.Label lblHourTo;
        private System.Windows.Forms.Label lblHourFrom;
        private System.Windows.Forms.Button btnClearHour;
        private System.Windows.Forms.CheckBox chkHourFinance;
        private System.Windows.Forms.CheckBox chkHourDeposit;
        private System.Windows.Forms.CheckBox chkHourPrepay;
        private System.Windows.Forms.CheckBox chkHourArrears;
        private System.Windows.Forms.GroupBox groupOther;
        private System.Windows.Forms.Label lblOtherBeforeTip;
        private System.Windows.Forms.Label lblOtherScopeTip;
        private System.Windows.Forms.Label lblOtherTimeTip;
        private System.Windows.Forms.Label lblOtherRangeTip;
        private System.Windows.Forms.DateTimePicker dtOtherTo;
        private System.Windows.Forms.DateTimePicker dtOtherFrom;
        private System.Windows.Forms.Label lblOtherTo;
        private System.Windows.Forms.Label lblOtherFrom;
        private System.Windows.Forms.Button btnClearOther;
        private System.Windows.Forms.CheckBox chkOtherDeposit;
        private System.Windows.Forms.CheckBox chkOrderDetail;
        private System.Windows.Forms.CheckBox chkOtherPrepay;
        private System.Windows.Forms.CheckBox chkOtherOrderHistory;

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Managed components are released only when disposing is true, meaning an explicit Dispose
        /// rather than finalization; base.Dispose then frees the form's child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 初始化控件方法
        /// <summary>
		/// 初始化控件方法
		/// </summary>
        private void InitializeComponent()
        {
            this.groupOrder = new System.Windows.Forms.GroupBox();
            this.lblOrderFlowTip = new System.Windows.Forms.Label();
            this.lblOrderScopeTip = new System.Windows.Forms.Label();
            this.lblOrderBeforeTip = new System.Windows.Forms.Label();
            this.lblOrderRangeTip = new System.Windows.Forms.Label();
            this.dtOrderTo = new System.Windows.Forms.DateTimePicker();
            this.dtOrderFrom = new System.Windows.Forms.DateTimePicker();
            this.lblOrderTo = new System.Windows.Forms.Label();
            this.lblOrderFrom = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.chkOrderFinance = new System.Windows.Forms.CheckBox();
            this.chkOrderFlow = new System.Windows.Forms.CheckBox();
            this.chkLockHistory = new System.Windows.Forms.CheckBox();
            this.chkOrderHistory = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupHourRoom = new System.Windows.Forms.GroupBox();
            this.lblHourBeforeTip = new System.Windows.Forms.Label();
            this.lblHourScopeTip = new System.Windows.Forms.Label();
            this.lblHourTimeTip = new System.Windows.Forms.Label();
            this.lblHourRangeTip = new System.Windows.Forms.Label();
            this.dtHourTo = new System.Windows.Forms.DateTimePicker();
            this.dtHourFrom = new System.Windows.Forms.DateTimePicker();
            this.lblHourTo = new System.Windows.Forms.Label();
            this.lblHourFrom = new System.Windows.Forms.Label();
            this.btnClearHour = new System.Windows.Forms.Button();
            this.chkHourFinance = new System.Windows.Forms.CheckBox();
            this.chkHourDeposit = new System.Windows.Forms.CheckBox();
            this.chkHourPrepay = new System.Windows.Forms.CheckBox();
            this.chkHourArrears = new System.Windows.Forms.CheckBox();
            this.groupOther = new System.Windows.Forms.GroupBox();
            this.lblOtherBeforeTip = new System.Windows.Forms.Label();
            this.lblOtherScopeTip = new System.Windows.Forms.Label();
            this.lblOtherTimeTip = new System.Windows.Forms.Label();
            this.lblOtherRangeTip = new System.Windows.Forms.Label();
            this.dtOtherTo = new System.Windows.Forms.DateTimePicker();
            this.dtOtherFrom = new System.Windows.Forms.DateTimePicker();
            this.lblOtherTo = new System.Windows.Forms.Label();
            this.lblOtherFrom = new System.Windows.Forms.Label();
            this.btnClearOther = new System.Windows.Forms.Button();
            this.chkOtherDeposit = new System.Windows.Forms.CheckBox();
            this.chkOrderDetail = new System.Windows.Forms.CheckBox();
            this.chkOtherPrepay = new System.Windows.Forms.CheckBox();
            this.chkOtherOrderHistory = new System.Windows.Forms.CheckBox();
            this.groupOrder.SuspendLayout();
            this.groupHourRoom.SuspendLayout();
            this.groupOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupOrder
            // 
            this.groupOrder.Controls.Add(this.lblOrderFlowTip);
            this.groupOrder.Controls.Add(this.lblOrderScopeTip);
            this.groupOrder.Controls.Add(this.lblOrderBeforeTip);
            this.groupOrder.Controls.Add(this.lblOrderRangeTip);
            this.groupOrder.Controls.Add(this.dtOrderTo);
            this.groupOrder.Controls.Add(this.dtOrderFrom);
            this.groupOrder.Controls.Add(this.lblOrderTo);
            this.groupOrder.Controls.Add(this.lblOrderFrom);
            this.groupOrder.Controls.Add(this.btnRefresh);
            this.groupOrder.Controls.Add(this.chkOrderFinance);
            this.groupOrder.Controls.Add(this.chkOrderFlow);
            this.groupOrder.Controls.Add(this.chkLockHistory);
            this.groupOrder.Controls.Add(this.chkOrderHistory);
            this.groupOrder.Location = new System.Drawing.Point(12, 12);
            this.groupOrder.Name = "groupOrder";
            this.groupOrder.Size = new System.Drawing.Size(588, 187);
            this.groupOrder.TabIndex = 0;
            this.groupOrder.TabStop = false;
            this.groupOrder.Text = "订单数据";
            // 
            // lblOrderFlowTip
            // 
            this.lblOrderFlowTip.AutoSize = true;
            this.lblOrderFlowTip.ForeColor = System.Drawing.Color.Red;
            this.lblOrderFlowTip.Location = new System.Drawing.Point(162, 135);
            this.lblOrderFlowTip.Name = "lblOrderFlowTip";
            this.lblOrderFlowTip.Size = new System.Drawing.Size(293, 12);
            this.lblOrderFlowTip.TabIndex = 6;
            this.lblOrderFlowTip.Text = "删除指定订单创建日期之前的流水(慎用……数据无法恢复)";
            // 
            // lblOrderScopeTip
            // 
            this.lblOrderScopeTip.AutoSize = true;
            this.lblOrderScopeTip.ForeColor = System.Drawing.Color.Red;
            this.lblOrderScopeTip.Location = new System.Drawing.Point(150, 109);
            this.lblOrderScopeTip.Name = "lblOrderScopeTip";
            this.lblOrderScopeTip.Size = new System.Drawing.Size(137, 12);
            this.lblOrderScopeTip.TabIndex = 6;
            this.lblOrderScopeTip.Text = "(订单号，账户，交易记录）";
            // 
            // lblOrderBeforeTip
            // 
            this.lblOrderBeforeTip.AutoSize = true;
            this.lblOrderBeforeTip.ForeColor = System.Drawing.Color.Red;
            this.lblOrderBeforeTip.Location = new System.Drawing.Point(411, 66);
            this.lblOrderBeforeTip.Name = "lblOrderBeforeTip";
            this.lblOrderBeforeTip.Size = new System.Drawing.Size(149, 12);
            this.lblOrderBeforeTip.TabIndex = 6;
            this.lblOrderBeforeTip.Text = "删除指定时间以前的数据";
            // 
            // lblOrderRangeTip
            // 
            this.lblOrderRangeTip.AutoSize = true;
            this.lblOrderRangeTip.ForeColor = System.Drawing.Color.Red;
            this.lblOrderRangeTip.Location = new System.Drawing.Point(150, 30);
            this.lblOrderRangeTip.Name = "lblOrderRangeTip";
            this.lblOrderRangeTip.Size = new System.Drawing.Size(149, 12);
            this.lblOrderRangeTip.TabIndex = 6;
            this.lblOrderRangeTip.Text = "删除指定订单创建日期区间";
            // 
            // dtOrderTo
            // 
            this.dtOrderTo.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtOrderTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOrderTo.Location = new System.Drawing.Point(244, 74);
            this.dtOrderTo.Name = "dtOrderTo";
            this.dtOrderTo.Size = new System.Drawing.Size(161, 21);
            this.dtOrderTo.TabIndex = 5;
            // 
            // dtOrderFrom
            // 
            this.dtOrderFrom.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtOrderFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOrderFrom.Location = new System.Drawing.Point(244, 47);
            this.dtOrderFrom.Name = "dtOrderFrom";
            this.dtOrderFrom.Size = new System.Drawing.Size(161, 21);
            this.dtOrderFrom.TabIndex = 2;
            // 
            // lblOrderTo
            // 
            this.lblOrderTo.AutoSize = true;
            this.lblOrderTo.Location = new System.Drawing.Point(209, 78);
            this.lblOrderTo.Name = "lblOrderTo";
            this.lblOrderTo.Size = new System.Drawing.Size(29, 12);
            this.lblOrderTo.TabIndex = 4;
            this.lblOrderTo.Text = "日期";
            // 
            // lblOrderFrom
            // 
            this.lblOrderFrom.AutoSize = true;
            this.lblOrderFrom.Location = new System.Drawing.Point(209, 52);
            this.lblOrderFrom.Name = "lblOrderFrom";
            this.lblOrderFrom.Size = new System.Drawing.Size(29, 12);
            this.lblOrderFrom.TabIndex = 3;
            this.lblOrderFrom.Text = "日期";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(507, 148);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.RefreshForm);
            // 
            // chkOrderFinance
            // 
            this.chkOrderFinance.AutoSize = true;
            this.chkOrderFinance.Location = new System.Drawing.Point(24, 62);
            this.chkOrderFinance.Name = "chkOrderFinance";
            this.chkOrderFinance.Size = new System.Drawing.Size(180, 16);
            this.chkOrderFinance.TabIndex = 0;
            this.chkOrderFinance.Text = "清除订单历史相关财务数据";
            this.chkOrderFinance.UseVisualStyleBackColor = true;
            // 
            // chkOrderFlow
            // 
            this.chkOrderFlow.AutoSize = true;
            this.chkOrderFlow.Location = new System.Drawing.Point(24, 135);
            this.chkOrderFlow.Name = "chkOrderFlow";
            this.chkOrderFlow.Size = new System.Drawing.Size(132, 16);
            this.chkOrderFlow.TabIndex = 0;
            this.chkOrderFlow.Text = "订单流水历史数据";
            this.chkOrderFlow.UseVisualStyleBackColor = true;
            // 
            // chkLockHistory
            // 
            this.chkLockHistory.AutoSize = true;
            this.chkLockHistory.Location = new System.Drawing.Point(24, 102);
            this.chkLockHistory.Name = "chkLockHistory";
            this.chkLockHistory.Size = new System.Drawing.Size(108, 16);
            this.chkLockHistory.TabIndex = 0;
            this.chkLockHistory.Text = "门锁历史数据";
            this.chkLockHistory.UseVisualStyleBackColor = true;
            // 
            // chkOrderHistory
            // 
            this.chkOrderHistory.AutoSize = true;
            this.chkOrderHistory.Location = new System.Drawing.Point(24, 30);
            this.chkOrderHistory.Name = "chkOrderHistory";
            this.chkOrderHistory.Size = new System.Drawing.Size(108, 16);
            this.chkOrderHistory.TabIndex = 0;
            this.chkOrderHistory.Text = "订单历史数据";
            this.chkOrderHistory.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(273, 610);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.CloseForm);
            // 
            // groupHourRoom
            // 
            this.groupHourRoom.Controls.Add(this.lblHourBeforeTip);
            this.groupHourRoom.Controls.Add(this.lblHourScopeTip);
            this.groupHourRoom.Controls.Add(this.lblHourTimeTip);
            this.groupHourRoom.Controls.Add(this.lblHourRangeTip);
            this.groupHourRoom.Controls.Add(this.dtHourTo);
            this.groupHourRoom.Controls.Add(this.dtHourFrom);
            this.groupHourRoom.Controls.Add(this.lblHourTo);
            this.groupHourRoom.Controls.Add(this.lblHourFrom);
            this.groupHourRoom.Controls.Add(this.btnClearHour);
            this.groupHourRoom.Controls.Add(this.chkHourFinance);
            this.groupHourRoom.Controls.Add(this.chkHourDeposit);
            this.groupHourRoom.Controls.Add(this.chkHourPrepay);
            this.groupHourRoom.Controls.Add(this.chkHourArrears);
            this.groupHourRoom.Location = new System.Drawing.Point(12, 205);
            this.groupHourRoom.Name = "groupHourRoom";
            this.groupHourRoom.Size = new System.Drawing.Size(588, 187);
            this.groupHourRoom.TabIndex = 0;
            this.groupHourRoom.TabStop = false;
            this.groupHourRoom.Text = "钟点房数据";
            // 
            // lblHourBeforeTip
            // 
            this.lblHourBeforeTip.AutoSize = true;
            this.lblHourBeforeTip.ForeColor = System.Drawing.Color.Red;
            this.lblHourBeforeTip.Location = new System.Drawing.Point(162, 135);
            this.lblHourBeforeTip.Name = "lblHourBeforeTip";
            this.lblHourBeforeTip.Size = new System.Drawing.Size(293, 12);
            this.lblHourBeforeTip.TabIndex = 6;
            this.lblHourBeforeTip.Text = "删除指定数据之前的数据";
            // 
            // lblHourScopeTip
            // 
            this.lblHourScopeTip.AutoSize = true;
            this.lblHourScopeTip.ForeColor = System.Drawing.Color.Red;
            this.lblHourScopeTip.Location = new System.Drawing.Point(150, 109);
            this.lblHourScopeTip.Name = "lblHourScopeTip";
            this.lblHourScopeTip.Size = new System.Drawing.Size(137, 12);
            this.lblHourScopeTip.TabIndex = 6;
            this.lblHourScopeTip.Text = "(预付款内部编号，交班流水号，账户，交易流水记录，订单号）";
            // 
            // lblHourTimeTip
            // 
            this.lblHourTimeTip.AutoSize = true;
            this.lblHourTimeTip.ForeColor = System.Drawing.Color.Red;
            this.lblHourTimeTip.Location = new System.Drawing.Point(411, 66);
            this.lblHourTimeTip.Name = "lblHourTimeTip";
            this.lblHourTimeTip.Size = new System.Drawing.Size(149, 12);
            this.lblHourTimeTip.TabIndex = 6;
            this.lblHourTimeTip.Text = "删除指定时间以前的数据";
            // 
            // lblHourRangeTip
            // 
            this.lblHourRangeTip.AutoSize = true;
            this.lblHourRangeTip.ForeColor = System.Drawing.Color.Red;
            this.lblHourRangeTip.Location = new System.Drawing.Point(150, 30);
            this.lblHourRangeTip.Name = "lblHourRangeTip";
            this.lblHourRangeTip.Size = new System.Drawing.Size(149, 12);
            this.lblHourRangeTip.TabIndex = 6;
            this.lblHourRangeTip.Text = "删除指定订单创建日期区间";
            // 
            // dtHourTo
            // 
            this.dtHourTo.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtHourTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtHourTo.Location = new System.Drawing.Point(244, 74);
            this.dtHourTo.Name = "dtHourTo";
            this.dtHourTo.Size = new System.Drawing.Size(161, 21);
            this.dtHourTo.TabIndex = 5;
            // 
            // dtHourFrom
            // 
            this.dtHourFrom.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtHourFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtHourFrom.Location = new System.Drawing.Point(244, 47);
            this.dtHourFrom.Name = "dtHourFrom";
            this.dtHourFrom.Size = new System.Drawing.Size(161, 21);
            this.dtHourFrom.TabIndex = 2;
            // 
            // lblHourTo
            // 
            this.lblHourTo.AutoSize = true;
            this.lblHourTo.Location = new System.Drawing.Point(209, 78);
            this.lblHourTo.Name = "lblHourTo";
            this.lblHourTo.Size = new System.Drawing.Size(29, 12);
            this.lblHourTo.TabIndex = 4;
            this.lblHourTo.Text = "日期";
            // 
            // lblHourFrom
            // 
            this.lblHourFrom.AutoSize = true;
            this.lblHourFrom.Location = new System.Drawing.Point(209, 52);
            this.lblHourFrom.Name = "lblHourFrom";
            this.lblHourFrom.Size = new System.Drawing.Size(29, 12);
            this.lblHourFrom.TabIndex = 3;
            this.lblHourFrom.Text = "日期";
            // 
            // btnClearHour
            // 
            this.btnClearHour.Location = new System.Drawing.Point(507, 148);
            this.btnClearHour.Name = "btnClearHour";
            this.btnClearHour.Size = new System.Drawing.Size(75, 23);
            this.btnClearHour.TabIndex = 1;
            this.btnClearHour.Text = "清除";
            this.btnClearHour.UseVisualStyleBackColor = true;
            // 
            // chkHourFinance
            // 
            this.chkHourFinance.AutoSize = true;
            this.chkHourFinance.Location = new System.Drawing.Point(24, 62);
            this.chkHourFinance.Name = "chkHourFinance";
            this.chkHourFinance.Size = new System.Drawing.Size(180, 16);
            this.chkHourFinance.TabIndex = 0;
            this.chkHourFinance.Text = "清除钟点房详细的财务记录";
            this.chkHourFinance.UseVisualStyleBackColor = true;
            // 
            // chkHourDeposit
            // 
            this.chkHourDeposit.AutoSize = true;
            this.chkHourDeposit.Location = new System.Drawing.Point(24, 135);
            this.chkHourDeposit.Name = "chkHourDeposit";
            this.chkHourDeposit.Size = new System.Drawing.Size(132, 16);
            this.chkHourDeposit.TabIndex = 0;
            this.chkHourDeposit.Text = "退押金历史数据";
            this.chkHourDeposit.UseVisualStyleBackColor = true;
            // 
            // chkHourPrepay
            // 
            this.chkHourPrepay.AutoSize = true;
            this.chkHourPrepay.Location = new System.Drawing.Point(24, 102);
            this.chkHourPrepay.Name = "chkHourPrepay";
            this.chkHourPrepay.Size = new System.Drawing.Size(108, 16);
            this.chkHourPrepay.TabIndex = 0;
            this.chkHourPrepay.Text = "钟点房预付款";
            this.chkHourPrepay.UseVisualStyleBackColor = true;
            // 
            // chkHourArrears
            // 
            this.chkHourArrears.AutoSize = true;
            this.chkHourArrears.Location = new System.Drawing.Point(24, 30);
            this.chkHourArrears.Name = "chkHourArrears";
            this.chkHourArrears.Size = new System.Drawing.Size(108, 16);
            this.chkHourArrears.TabIndex = 0;
            this.chkHourArrears.Text = "钟点房前欠费";
            this.chkHourArrears.UseVisualStyleBackColor = true;
            // 
            // groupOther
            // 
            this.groupOther.Controls.Add(this.lblOtherBeforeTip);
            this.groupOther.Controls.Add(this.lblOtherScopeTip);
            this.groupOther.Controls.Add(this.lblOtherTimeTip);
            this.groupOther.Controls.Add(this.lblOtherRangeTip);
            this.groupOther.Controls.Add(this.dtOtherTo);
            this.groupOther.Controls.Add(this.dtOtherFrom);
            this.groupOther.Controls.Add(this.lblOtherTo);
            this.groupOther.Controls.Add(this.lblOtherFrom);
            this.groupOther.Controls.Add(this.btnClearOther);
            this.groupOther.Controls.Add(this.chkOtherDeposit);
            this.groupOther.Controls.Add(this.chkOrderDetail);
            this.groupOther.Controls.Add(this.chkOtherPrepay);
            this.groupOther.Controls.Add(this.chkOtherOrderHistory);
            this.groupOther.Location = new System.Drawing.Point(12, 398);
            this.groupOther.Name = "groupOther";
            this.groupOther.Size = new System.Drawing.Size(588, 187);
            this.groupOther.TabIndex = 0;
            this.groupOther.TabStop = false;
            this.groupOther.Text = "其他数据";
            // 
            // lblOtherBeforeTip
            // 
            this.lblOtherBeforeTip.AutoSize = true;
            this.lblOtherBeforeTip.ForeColor = System.Drawing.Color.Red;
            this.lblOtherBeforeTip.Location = new System.Drawing.Point(162, 135);
            this.lblOtherBeforeTip.Name = "lblOtherBeforeTip";
            this.lblOtherBeforeTip.Size = new System.Drawing.Size(293, 12);
            this.lblOtherBeforeTip.TabIndex = 6;
            this.lblOtherBeforeTip.Text = "日期";
            // 
            // lblOtherScopeTip
            // 
            this.lblOtherScopeTip.AutoSize = true;
            this.lblOtherScopeTip.ForeColor = System.Drawing.Color.Red;
            this.lblOtherScopeTip.Location = new System.Drawing.Point(150, 109);
            this.lblOtherScopeTip.Name = "lblOtherScopeTip";
            this.lblOtherScopeTip.Size = new System.Drawing.Size(137, 12);
            this.lblOtherScopeTip.TabIndex = 6;
            this.lblOtherScopeTip.Text = "(订单号，账户，交易记录）";
            // 
            // lblOtherTimeTip
            // 
            this.lblOtherTimeTip.AutoSize = true;
            this.lblOtherTimeTip.ForeColor = System.Drawing.Color.Red;
            this.lblOtherTimeTip.Location = new System.Drawing.Point(411, 66);
            this.lblOtherTimeTip.Name = "lblOtherTimeTip";
            this.lblOtherTimeTip.Size = new System.Drawing.Size(149, 12);
            this.lblOtherTimeTip.TabIndex = 6;
            this.lblOtherTimeTip.Text = "删除指定时间以前的数据";
            // 
            // lblOtherRangeTip
            // 
            this.lblOtherRangeTip.AutoSize = true;
            this.lblOtherRangeTip.ForeColor = System.Drawing.Color.Red;
            this.lblOtherRangeTip.Location = new System.Drawing.Point(150, 30);
            this.lblOtherRangeTip.Name = "lblOtherRangeTip";
            this.lblOtherRangeTip.Size = new System.Drawing.Size(149, 12);
            this.lblOtherRangeTip.TabIndex = 6;
            this.lblOtherRangeTip.Text = "日期";
            // 
            // dtOtherTo
            // 
            this.dtOtherTo.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtOtherTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOtherTo.Location = new System.Drawing.Point(244, 74);
            this.dtOtherTo.Name = "dtOtherTo";
            this.dtOtherTo.Size = new System.Drawing.Size(161, 21);
            this.dtOtherTo.TabIndex = 5;
            // 
            // dtOtherFrom
            // 
            this.dtOtherFrom.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtOtherFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOtherFrom.Location = new System.Drawing.Point(244, 47);
            this.dtOtherFrom.Name = "dtOtherFrom";
            this.dtOtherFrom.Size = new System.Drawing.Size(161, 21);
            this.dtOtherFrom.TabIndex = 2;
            // 
            // lblOtherTo
            // 
            this.lblOtherTo.AutoSize = true;
            this.lblOtherTo.Location = new System.Drawing.Point(209, 78);
            this.lblOtherTo.Name = "lblOtherTo";
            this.lblOtherTo.Size = new System.Drawing.Size(29, 12);
            this.lblOtherTo.TabIndex = 4;
            this.lblOtherTo.Text = "日期";
            // 
            // lblOtherFrom
            // 
            this.lblOtherFrom.AutoSize = true;
            this.lblOtherFrom.Location = new System.Drawing.Point(209, 52);
            this.lblOtherFrom.Name = "lblOtherFrom";
            this.lblOtherFrom.Size = new System.Drawing.Size(29, 12);
            this.lblOtherFrom.TabIndex = 3;
            this.lblOtherFrom.Text = "日期";
            // 
            // btnClearOther
            // 
            this.btnClearOther.Location = new System.Drawing.Point(507, 148);
            this.btnClearOther.Name = "btnClearOther";
            this.btnClearOther.Size = new System.Drawing.Size(75, 23);
            this.btnClearOther.TabIndex = 1;
            this.btnClearOther.Text = "清除";
            this.btnClearOther.UseVisualStyleBackColor = true;
            // 
            // chkOtherDeposit
            // 
            this.chkOtherDeposit.AutoSize = true;
            this.chkOtherDeposit.Location = new System.Drawing.Point(24, 62);
            this.chkOtherDeposit.Name = "chkOtherDeposit";
            this.chkOtherDeposit.Size = new System.Drawing.Size(180, 16);
            this.chkOtherDeposit.TabIndex = 0;
            this.chkOtherDeposit.Text = "钟点房退押金";
            this.chkOtherDeposit.UseVisualStyleBackColor = true;
            // 
            // chkOrderDetail
            // 
            this.chkOrderDetail.AutoSize = true;
            this.chkOrderDetail.Location = new System.Drawing.Point(24, 135);
            this.chkOrderDetail.Name = "chkOrderDetail";
            this.chkOrderDetail.Size = new System.Drawing.Size(132, 16);
            this.chkOrderDetail.TabIndex = 0;
            this.chkOrderDetail.Text = "订单详细数据";
            this.chkOrderDetail.UseVisualStyleBackColor = true;
            // 
            // chkOtherPrepay
            // 
            this.chkOtherPrepay.AutoSize = true;
            this.chkOtherPrepay.Location = new System.Drawing.Point(24, 102);
            this.chkOtherPrepay.Name = "chkOtherPrepay";
            this.chkOtherPrepay.Size = new System.Drawing.Size(108, 16);
            this.chkOtherPrepay.TabIndex = 0;
            this.chkOtherPrepay.Text = "钟点房预付款";
            this.chkOtherPrepay.UseVisualStyleBackColor = true;
            // 
            // chkOtherOrderHistory
            // 
            this.chkOtherOrderHistory.AutoSize = true;
            this.chkOtherOrderHistory.Location = new System.Drawing.Point(24, 30);
            this.chkOtherOrderHistory.Name = "chkOtherOrderHistory";
            this.chkOtherOrderHistory.Size = new System.Drawing.Size(108, 16);
            this.chkOtherOrderHistory.TabIndex = 0;
            this.chkOtherOrderHistory.Text = "订单历史数据";
            this.chkOtherOrderHistory.UseVisualStyleBackColor = true;
            // 
            // FrmDatabaseClear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 648);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupOther);
            this.Controls.Add(this.groupHourRoom);
            this.Controls.Add(this.groupOrder);
            this.Name = "FrmDatabaseClear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "财务统计报表";
            this.Text = "自订查询";
            this.Load += new System.EventHandler(this.FrmDatabaseClear_Load);
            this.groupOrder.ResumeLayout(false);
            this.groupOrder.PerformLayout();
            this.groupHourRoom.ResumeLayout(false);
            this.groupHourRoom.PerformLayout();
            this.groupOther.ResumeLayout(false);
            this.groupOther.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        #endregion

        #region 代理
        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="srcForm">响应控件的对象</param>
        /// <param name="e">事件参数</param>
        private void CloseForm(System.Object srcForm, System.EventArgs e)
        {
            // For a form shown modelessly, Close also disposes it, which reaches the Dispose
            // override above.
            this.Close();
        }

        /// <summary>
        /// 刷新所有已经打开的窗口
        /// </summary>
        private void RefreshForm(System.Object srcForm, System.EventArgs e)
        {
            // Wired to btnRefresh in the order group; it asks the main dialog to refresh the open
            // forms, and this handler itself resets none of this form's pickers or checkboxes.
            Portal.gc.MainDialog.RefreshAllForms();
        }
        #endregion
    }

}
