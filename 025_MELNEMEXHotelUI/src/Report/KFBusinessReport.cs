/*
 * Shows two hotel reports on two tabs of one form: per-bill business detail and monthly trade
 * totals. On each tab, the selected status radio button and the start and end pickers become a SQL
 * condition string. That string goes to a `RoomBill` business-layer query, which returns a
 * `DataTable`. The form then adds two blank rows and a totals row to the table and binds it to a
 * paging grid. The load handler wires both grids to one shared progress bar and to their own
 * context menus, and sets the pickers. After that, every query button click and radio change
 * reruns the matching load method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI.Report
{
    /// <summary>
    /// Form holding both report tabs. Each tab has its own condition controls, grid and load
    /// method, and the two tabs share no query state.
    /// </summary>
    public class KFBusinessReport : BaseForm
    {
        /// <summary>
        /// All controls and event wiring come from `InitializeComponent`, so the grids stay empty
        /// until a button or radio event runs a load.
        /// </summary>
        public KFBusinessReport()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tab_Control;
        private System.Windows.Forms.TabPage tab_Business;
        private System.Windows.Forms.TabPage tab_MonthTrade;
        private System.Windows.Forms.GroupBox grb_BusinessCondition;
        private System.Windows.Forms.DateTimePicker dtp_BusinessEndDate;
        private System.Windows.Forms.DateTimePicker dtp_BusinessStartDate;
        private System.Windows.Forms.Button btn_BusinessQuery;
        private System.Windows.Forms.Label lbl_BusinessEndDate;
        private System.Windows.Forms.Label lbl_BusinessStartDate;
        private System.Windows.Forms.GroupBox grb_BusinessReport;
        private System.Windows.Forms.RadioButton rdo_BusinessCheckOut;
        private System.Windows.Forms.RadioButton rdo_BusinessCheckIn;
        private System.Windows.Forms.RadioButton rdo_BusinessCancel;
        private System.Windows.Forms.RadioButton rdo_BusinessAll;
        private System.Windows.Forms.GroupBox grb_MonthCondition;
        private System.Windows.Forms.RadioButton rdo_MonthCheckOut;
        private System.Windows.Forms.RadioButton rdo_MonthCheckIn;
        private System.Windows.Forms.RadioButton rdo_MonthCancel;
        private System.Windows.Forms.RadioButton rdo_MonthAll;
        private System.Windows.Forms.DateTimePicker dtp_MonthEndDate;
        private System.Windows.Forms.DateTimePicker dtp_MonthStartDate;
        private System.Windows.Forms.Button btn_MonthQuery;
        private System.Windows.Forms.Label lbl_MonthEndDate;
        private System.Windows.Forms.Label lbl_MonthStartDate;
        private System.Windows.Forms.GroupBox grb_MonthReport;
        /// <summary>
        /// Paging grid for the business detail tab. Its column captions, progress bar, menu and
        /// print title are all set at runtime, not in the designer block.
        /// </summary>
        private MELNEMEX.Pager.WinControl.WinGridViewPager g_DataGridView;
        private System.Windows.Forms.ContextMenuStrip cms_Business;
        private System.Windows.Forms.ToolStripMenuItem mnu_Business;
        private System.Windows.Forms.StatusStrip sts_Status;
        /// <summary>
        /// One progress bar handed to both grids in the load handler. It starts hidden, and what
        /// shows it is left to the grid control.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar tsp_ProgressBar;
        private System.Windows.Forms.ContextMenuStrip cms_Month;
        private System.Windows.Forms.ToolStripMenuItem mnu_Month;
        private MELNEMEX.Pager.WinControl.WinGridViewPager g_MonthGridView;

        // 窗体加载
        private void KFBusinessReport_Load(object sender, EventArgs e)
        {
            // Grid wiring must happen before the first query, which can only come from a later
            // button or radio event.
            g_DataGridView.ProgressBar = tsp_ProgressBar.ProgressBar;
            g_DataGridView.AppendedMenu = cms_Business;
            g_MonthGridView.ProgressBar = tsp_ProgressBar.ProgressBar;
            g_MonthGridView.AppendedMenu = cms_Month;

            // Round-tripping through a string with whole-second format drops the fraction of a
            // second. For example, 10:15:30.742 becomes 10:15:30. Start and end therefore begin
            // equal, so the first query covers a single second until the user widens the range.
            dtp_BusinessStartDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dtp_BusinessEndDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dtp_MonthStartDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dtp_MonthEndDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        #region 加载报表

        // 加载营业详情报表
        private void LoadGridView()
        {
            // Maps raw result column names to the Chinese headers shown in the grid. This runs
            // again on every reload.
            g_DataGridView.AddColumnAlias("pact", "单位");
            g_DataGridView.AddColumnAlias("bill_no", "账号");
            g_DataGridView.AddColumnAlias("room_type", "房类");
            g_DataGridView.AddColumnAlias("alias", "客户");
            g_DataGridView.AddColumnAlias("rent_price", "价格");

            g_DataGridView.AddColumnAlias("code", "编码");
            g_DataGridView.AddColumnAlias("equip_no", "设备号");
            g_DataGridView.AddColumnAlias("card_no", "卡号");
            g_DataGridView.AddColumnAlias("guest1", "客人");
            g_DataGridView.AddColumnAlias("roomtype_price", "房价");
            g_DataGridView.AddColumnAlias("checkin_time", "入住时间");
            g_DataGridView.AddColumnAlias("checkout_time", "离店时间");
            g_DataGridView.AddColumnAlias("operator", "操作员");
            g_DataGridView.AddColumnAlias("room_id", "房间号");
            g_DataGridView.AddColumnAlias("deposit", "押金");
            g_DataGridView.AddColumnAlias("pay_in", "收款");
            g_DataGridView.AddColumnAlias("pay_out", "付款");
            g_DataGridView.AddColumnAlias("cons_in", "消费");
            g_DataGridView.AddColumnAlias("cons_out", "冲消");
            g_DataGridView.AddColumnAlias("bf_fees", "早餐");
            g_DataGridView.AddColumnAlias("balance", "余额");

            // `status` is set only for the check-in, check-out or cancel buttons. With the "all"
            // button checked, none of the branches matches and `status` stays empty.
            string status = "";
            if (rdo_BusinessCheckIn.Checked)
                status = CheckStatus.CheckIn.ToString();
            else if (rdo_BusinessCheckOut.Checked)
                status = CheckStatus.CheckOut.ToString();
            else if (rdo_BusinessCancel.Checked)
                status = CheckStatus.Cancel.ToString();

            MELNEMEX.OrderWater.Commons.SearchCondition c = new MELNEMEX.OrderWater.Commons.SearchCondition();
            // Both bounds apply to `leave_time` and are inclusive. The picker values are turned
            // into text with `DateTime.ToString()`, which uses the current culture's default
            // format, not the pickers' custom display format.
            c.AddCondition("bill_status", status, MELNEMEX.OrderWater.Commons.SqlOperator.Like)
                .AddCondition("leave_time", dtp_BusinessStartDate.Value.ToString(), MELNEMEX.OrderWater.Commons.SqlOperator.MoreThanOrEqual)
                .AddCondition("leave_time", dtp_BusinessEndDate.Value.ToString(), MELNEMEX.OrderWater.Commons.SqlOperator.LessThanOrEqual);

            // The built condition text is passed as a string to the business layer, which runs the
            // detail report query with it.
            string sSql = c.BuildConditionSql(DatabaseType.SqlServer);
            DataTable temp = BLLFactory<RoomBill>.Instance.GetCheckOutReport(sSql);

            // Totals are built only when the query returned rows. An empty table is bound as it
            // is, without blank or total rows.
            if (temp.Rows.Count > 0)
            {
                decimal rent_price = 0;
                decimal roomtype_price = 0;
                decimal deposit = 0;
                decimal pay_in = 0;
                decimal pay_out = 0;
                decimal cons_in = 0;
                decimal cons_out = 0;
                decimal bf_fees = 0;
                decimal balance = 0;
                // Each row must hold numeric values in all nine summed columns.
                // `Convert.ToDecimal` throws on a `DBNull` or non-numeric value, and the report is
                // then not bound.
                foreach (DataRow temprow in temp.Rows)
                {
                    rent_price = rent_price + Convert.ToDecimal(temprow["rent_price"]);
                    roomtype_price = roomtype_price + Convert.ToDecimal(temprow["roomtype_price"]);
                    deposit = deposit + Convert.ToDecimal(temprow["deposit"]);
                    pay_in = pay_in + Convert.ToDecimal(temprow["pay_in"]);
                    pay_out = pay_out + Convert.ToDecimal(temprow["pay_out"]);
                    cons_in = cons_in + Convert.ToDecimal(temprow["cons_in"]);
                    cons_out = cons_out + Convert.ToDecimal(temprow["cons_out"]);
                    bf_fees = bf_fees + Convert.ToDecimal(temprow["bf_fees"]);
                    balance = balance + Convert.ToDecimal(temprow["balance"]);
                }

                DataRow f = temp.NewRow();
                // `NewRow` does not attach the row, so the count here is still the number of data
                // rows. For example, with 3 data rows the label reads 合计：3, and after the two
                // blank rows and this row are added the table holds 6 rows.
                f["pact"] = string.Format("合计：{0}", temp.Rows.Count);

                f["rent_price"] = rent_price;
                f["roomtype_price"] = roomtype_price;
                f["deposit"] = deposit;
                f["pay_in"] = pay_in;
                f["pay_out"] = pay_out;
                f["cons_in"] = cons_in;
                f["cons_out"] = cons_out;
                f["bf_fees"] = bf_fees;
                f["balance"] = balance;
                // Two empty rows separate the data from the totals, and the totals row is added
                // last so it ends up at the bottom of the table.
                temp.Rows.Add(temp.NewRow());
                temp.Rows.Add(temp.NewRow());
                temp.Rows.Add(f);
            }

            // Binds the table's default view. Blank and totals rows are ordinary rows to the grid,
            // so they are paged, printed and exported along with the data.
            g_DataGridView.DataSource = temp.DefaultView;

            // Print title is the value of `Portal.gc.gAppUnit` followed by the report name.
            g_DataGridView.PrintTitle = Portal.gc.gAppUnit + "营业详情表";
        }

        // 加载按月交易统计报表
        private void LoadGridViewAccountTotalMonth()
        {
            // The first column, `sub_total`, is captioned as the month and later carries the
            // totals label in the added row.
            g_MonthGridView.AddColumnAlias("sub_total", "月份");
            g_MonthGridView.AddColumnAlias("cash_mondy_in", "现金收入");
            g_MonthGridView.AddColumnAlias("cash_mondy_out", "现金支出");
            g_MonthGridView.AddColumnAlias("master_mondy_in", "可挂账收入");
            g_MonthGridView.AddColumnAlias("master_mondy_out", "可挂账支出");
            g_MonthGridView.AddColumnAlias("other_main_mondy_in", "可挂账收入2");
            g_MonthGridView.AddColumnAlias("other_main_mondy_out", "可挂账支出2");
            g_MonthGridView.AddColumnAlias("free_mondy_in", "免挂账收入");
            g_MonthGridView.AddColumnAlias("free_mondy_out", "免挂账支出");
            g_MonthGridView.AddColumnAlias("mondy", "金额合计");

            // Same status mapping as the detail report, but read from the month tab's own radio
            // group.
            string status = "";
            if (rdo_MonthCheckIn.Checked)
                status = CheckStatus.CheckIn.ToString();
            else if (rdo_MonthCheckOut.Checked)
                status = CheckStatus.CheckOut.ToString();
            else if (rdo_MonthCancel.Checked)
                status = CheckStatus.Cancel.ToString();

            MELNEMEX.OrderWater.Commons.SearchCondition c = new MELNEMEX.OrderWater.Commons.SearchCondition();
            c.AddCondition("bill_status", status, MELNEMEX.OrderWater.Commons.SqlOperator.Like)
                .AddCondition("leave_time", dtp_MonthStartDate.Value.ToString(), MELNEMEX.OrderWater.Commons.SqlOperator.MoreThanOrEqual)
                .AddCondition("leave_time", dtp_MonthEndDate.Value.ToString(), MELNEMEX.OrderWater.Commons.SqlOperator.LessThanOrEqual);

            string sSql = c.BuildConditionSql(DatabaseType.SqlServer);
            // Same condition shape as the detail query, handed to the monthly aggregation query
            // instead.
            DataTable temp =
                BLLFactory<RoomBill>.Instance.GetMonthTradeReport(sSql);

            if (temp.Rows.Count > 0)
            {
                decimal cash_mondy_in = 0;
                decimal cash_mondy_out = 0;
                decimal master_mondy_in = 0;
                decimal master_mondy_out = 0;
                decimal other_main_mondy_in = 0;
                decimal other_main_mondy_out = 0;
                decimal free_mondy_in = 0;
                decimal free_mondy_out = 0;
                // `mondy` is summed from each row's own value, not recomputed from the other eight
                // columns.
                decimal mondy = 0;
                foreach (DataRow temprow in temp.Rows)
                {
                    cash_mondy_in = cash_mondy_in + Convert.ToDecimal(temprow["cash_mondy_in"]);
                    cash_mondy_out = cash_mondy_out + Convert.ToDecimal(temprow["cash_mondy_out"]);
                    master_mondy_in = master_mondy_in + Convert.ToDecimal(temprow["master_mondy_in"]);
                    master_mondy_out = master_mondy_out + Convert.ToDecimal(temprow["master_mondy_out"]);
                    other_main_mondy_in = other_main_mondy_in + Convert.ToDecimal(temprow["other_main_mondy_in"]);
                    other_main_mondy_out = other_main_mondy_out + Convert.ToDecimal(temprow["other_main_mondy_out"]);
                    free_mondy_in = free_mondy_in + Convert.ToDecimal(temprow["free_mondy_in"]);
                    free_mondy_out = free_mondy_out + Convert.ToDecimal(temprow["free_mondy_out"]);
                    mondy = mondy + Convert.ToDecimal(temprow["mondy"]);
                }

                DataRow f = temp.NewRow();
                // Count is taken before any added rows, so it is the number of month rows
                // returned.
                f["sub_total"] = string.Format("合计：{0}", temp.Rows.Count);

                f["cash_mondy_in"] = cash_mondy_in;
                f["cash_mondy_out"] = cash_mondy_out;
                f["master_mondy_in"] = master_mondy_in;
                f["master_mondy_out"] = master_mondy_out;
                f["other_main_mondy_in"] = other_main_mondy_in;
                f["other_main_mondy_out"] = other_main_mondy_out;
                f["free_mondy_in"] = free_mondy_in;
                f["free_mondy_out"] = free_mondy_out;
                f["mondy"] = mondy;
                // Same layout as the detail report: two spacer rows, then the totals row last.
                temp.Rows.Add(temp.NewRow());
                temp.Rows.Add(temp.NewRow());
                temp.Rows.Add(f);
            }

            g_MonthGridView.DataSource = temp.DefaultView;

            // Title uses the same `Portal.gc.gAppUnit` prefix as the detail report.
            g_MonthGridView.PrintTitle = Portal.gc.gAppUnit + "月交易统计表";
        }

        #endregion



        #region 小按钮事件

        // 营业详情确定按钮事件
        private void btn_BusinessQuery_Click(object sender, EventArgs e)
        {
            // Reruns the detail query with whatever the pickers and radios hold now.
            LoadGridView();
        }

        // 月交易统计确定按钮事件
        private void btn_MonthQuery_Click(object sender, EventArgs e)
        {
            LoadGridViewAccountTotalMonth();
        }

        // 营业详情表
        private void rdo_Business_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all four detail radio buttons. `CheckedChanged` fires for both the button
            // that loses the check and the one that gains it, so one switch runs the query twice,
            // and the second run sees the final selection.
            LoadGridView();
        }

        // 月交易统计表
        private void rdo_Month_CheckedChanged(object sender, EventArgs e)
        {
            // Month counterpart of the handler above, with the same double run on each switch.
            LoadGridViewAccountTotalMonth();
        }
        #endregion

        /// <summary>
        /// Disposes the container that owns both context menus, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both tabs, their condition boxes and grids, the two context menus and the status
        /// strip. The "all" buttons are set to checked before their `CheckedChanged` handlers are
        /// attached, so building the form runs no query. Both pickers show `yyyy-MM-dd HH:mm:ss`,
        /// and the grids fill their group boxes with a minimum width of 540.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Control = new System.Windows.Forms.TabControl();
            this.tab_Business = new System.Windows.Forms.TabPage();
            this.grb_BusinessCondition = new System.Windows.Forms.GroupBox();
            this.rdo_BusinessCheckOut = new System.Windows.Forms.RadioButton();
            this.rdo_BusinessCheckIn = new System.Windows.Forms.RadioButton();
            this.rdo_BusinessCancel = new System.Windows.Forms.RadioButton();
            this.rdo_BusinessAll = new System.Windows.Forms.RadioButton();
            this.dtp_BusinessEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtp_BusinessStartDate = new System.Windows.Forms.DateTimePicker();
            this.btn_BusinessQuery = new System.Windows.Forms.Button();
            this.lbl_BusinessEndDate = new System.Windows.Forms.Label();
            this.lbl_BusinessStartDate = new System.Windows.Forms.Label();
            this.grb_BusinessReport = new System.Windows.Forms.GroupBox();
            this.g_DataGridView = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.tab_MonthTrade = new System.Windows.Forms.TabPage();
            this.grb_MonthCondition = new System.Windows.Forms.GroupBox();
            this.rdo_MonthCheckOut = new System.Windows.Forms.RadioButton();
            this.rdo_MonthCheckIn = new System.Windows.Forms.RadioButton();
            this.rdo_MonthCancel = new System.Windows.Forms.RadioButton();
            this.rdo_MonthAll = new System.Windows.Forms.RadioButton();
            this.dtp_MonthEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtp_MonthStartDate = new System.Windows.Forms.DateTimePicker();
            this.btn_MonthQuery = new System.Windows.Forms.Button();
            this.lbl_MonthEndDate = new System.Windows.Forms.Label();
            this.lbl_MonthStartDate = new System.Windows.Forms.Label();
            this.grb_MonthReport = new System.Windows.Forms.GroupBox();
            this.g_MonthGridView = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.cms_Business = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnu_Business = new System.Windows.Forms.ToolStripMenuItem();
            this.sts_Status = new System.Windows.Forms.StatusStrip();
            this.tsp_ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.cms_Month = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnu_Month = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_Control.SuspendLayout();
            this.tab_Business.SuspendLayout();
            this.grb_BusinessCondition.SuspendLayout();
            this.grb_BusinessReport.SuspendLayout();
            this.tab_MonthTrade.SuspendLayout();
            this.grb_MonthCondition.SuspendLayout();
            this.grb_MonthReport.SuspendLayout();
            this.cms_Business.SuspendLayout();
            this.sts_Status.SuspendLayout();
            this.cms_Month.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_Control
            // 
            this.tab_Control.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_Control.Controls.Add(this.tab_Business);
            this.tab_Control.Controls.Add(this.tab_MonthTrade);
            this.tab_Control.Location = new System.Drawing.Point(0, 0);
            this.tab_Control.Name = "tab_Control";
            this.tab_Control.SelectedIndex = 0;
            this.tab_Control.Size = new System.Drawing.Size(792, 574);
            this.tab_Control.TabIndex = 0;
            // 
            // tab_Business
            // 
            this.tab_Business.Controls.Add(this.grb_BusinessCondition);
            this.tab_Business.Controls.Add(this.grb_BusinessReport);
            this.tab_Business.Location = new System.Drawing.Point(4, 21);
            this.tab_Business.Name = "tab_Business";
            this.tab_Business.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Business.Size = new System.Drawing.Size(784, 549);
            this.tab_Business.TabIndex = 0;
            this.tab_Business.Text = "营业详情";
            this.tab_Business.UseVisualStyleBackColor = true;
            // 
            // grb_BusinessCondition
            // 
            this.grb_BusinessCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_BusinessCondition.Controls.Add(this.rdo_BusinessCheckOut);
            this.grb_BusinessCondition.Controls.Add(this.rdo_BusinessCheckIn);
            this.grb_BusinessCondition.Controls.Add(this.rdo_BusinessCancel);
            this.grb_BusinessCondition.Controls.Add(this.rdo_BusinessAll);
            this.grb_BusinessCondition.Controls.Add(this.dtp_BusinessEndDate);
            this.grb_BusinessCondition.Controls.Add(this.dtp_BusinessStartDate);
            this.grb_BusinessCondition.Controls.Add(this.btn_BusinessQuery);
            this.grb_BusinessCondition.Controls.Add(this.lbl_BusinessEndDate);
            this.grb_BusinessCondition.Controls.Add(this.lbl_BusinessStartDate);
            this.grb_BusinessCondition.Location = new System.Drawing.Point(8, 6);
            this.grb_BusinessCondition.Name = "grb_BusinessCondition";
            this.grb_BusinessCondition.Size = new System.Drawing.Size(770, 80);
            this.grb_BusinessCondition.TabIndex = 4;
            this.grb_BusinessCondition.TabStop = false;
            this.grb_BusinessCondition.Text = "查询条件";
            // 
            // rdo_BusinessCheckOut
            // 
            this.rdo_BusinessCheckOut.AutoSize = true;
            this.rdo_BusinessCheckOut.Location = new System.Drawing.Point(328, 50);
            this.rdo_BusinessCheckOut.Name = "rdo_BusinessCheckOut";
            this.rdo_BusinessCheckOut.Size = new System.Drawing.Size(59, 16);
            this.rdo_BusinessCheckOut.TabIndex = 5;
            this.rdo_BusinessCheckOut.TabStop = true;
            this.rdo_BusinessCheckOut.Text = "已结账";
            this.rdo_BusinessCheckOut.CheckedChanged += new System.EventHandler(this.rdo_Business_CheckedChanged);
            // 
            // rdo_BusinessCheckIn
            // 
            this.rdo_BusinessCheckIn.AutoSize = true;
            this.rdo_BusinessCheckIn.Location = new System.Drawing.Point(251, 50);
            this.rdo_BusinessCheckIn.Name = "rdo_BusinessCheckIn";
            this.rdo_BusinessCheckIn.Size = new System.Drawing.Size(71, 16);
            this.rdo_BusinessCheckIn.TabIndex = 4;
            this.rdo_BusinessCheckIn.TabStop = true;
            this.rdo_BusinessCheckIn.Text = "在住";
            this.rdo_BusinessCheckIn.CheckedChanged += new System.EventHandler(this.rdo_Business_CheckedChanged);
            // 
            // rdo_BusinessCancel
            // 
            this.rdo_BusinessCancel.AutoSize = true;
            this.rdo_BusinessCancel.Location = new System.Drawing.Point(328, 20);
            this.rdo_BusinessCancel.Name = "rdo_BusinessCancel";
            this.rdo_BusinessCancel.Size = new System.Drawing.Size(71, 16);
            this.rdo_BusinessCancel.TabIndex = 3;
            this.rdo_BusinessCancel.TabStop = true;
            this.rdo_BusinessCancel.Text = "已取消";
            this.rdo_BusinessCancel.CheckedChanged += new System.EventHandler(this.rdo_Business_CheckedChanged);
            // 
            // rdo_BusinessAll
            // 
            this.rdo_BusinessAll.AutoSize = true;
            this.rdo_BusinessAll.Checked = true;
            this.rdo_BusinessAll.Location = new System.Drawing.Point(251, 21);
            this.rdo_BusinessAll.Name = "rdo_BusinessAll";
            this.rdo_BusinessAll.Size = new System.Drawing.Size(71, 16);
            this.rdo_BusinessAll.TabIndex = 2;
            this.rdo_BusinessAll.TabStop = true;
            this.rdo_BusinessAll.Text = "全部";
            this.rdo_BusinessAll.CheckedChanged += new System.EventHandler(this.rdo_Business_CheckedChanged);
            // 
            // dtp_BusinessEndDate
            // 
            this.dtp_BusinessEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp_BusinessEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_BusinessEndDate.Location = new System.Drawing.Point(73, 45);
            this.dtp_BusinessEndDate.Name = "dtp_BusinessEndDate";
            this.dtp_BusinessEndDate.Size = new System.Drawing.Size(161, 21);
            this.dtp_BusinessEndDate.TabIndex = 1;
            // 
            // dtp_BusinessStartDate
            // 
            this.dtp_BusinessStartDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp_BusinessStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_BusinessStartDate.Location = new System.Drawing.Point(73, 18);
            this.dtp_BusinessStartDate.Name = "dtp_BusinessStartDate";
            this.dtp_BusinessStartDate.Size = new System.Drawing.Size(161, 21);
            this.dtp_BusinessStartDate.TabIndex = 0;
            // 
            // btn_BusinessQuery
            // 
            this.btn_BusinessQuery.Location = new System.Drawing.Point(418, 44);
            this.btn_BusinessQuery.Name = "btn_BusinessQuery";
            this.btn_BusinessQuery.Size = new System.Drawing.Size(75, 23);
            this.btn_BusinessQuery.TabIndex = 6;
            this.btn_BusinessQuery.Text = "确定";
            this.btn_BusinessQuery.Click += new System.EventHandler(this.btn_BusinessQuery_Click);
            // 
            // lbl_BusinessEndDate
            // 
            this.lbl_BusinessEndDate.AutoSize = true;
            this.lbl_BusinessEndDate.Location = new System.Drawing.Point(14, 49);
            this.lbl_BusinessEndDate.Name = "lbl_BusinessEndDate";
            this.lbl_BusinessEndDate.Size = new System.Drawing.Size(53, 12);
            this.lbl_BusinessEndDate.TabIndex = 1;
            this.lbl_BusinessEndDate.Text = "结束时间";
            // 
            // lbl_BusinessStartDate
            // 
            this.lbl_BusinessStartDate.AutoSize = true;
            this.lbl_BusinessStartDate.Location = new System.Drawing.Point(14, 23);
            this.lbl_BusinessStartDate.Name = "lbl_BusinessStartDate";
            this.lbl_BusinessStartDate.Size = new System.Drawing.Size(53, 12);
            this.lbl_BusinessStartDate.TabIndex = 1;
            this.lbl_BusinessStartDate.Text = "开始时间";
            // 
            // grb_BusinessReport
            // 
            this.grb_BusinessReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_BusinessReport.Controls.Add(this.g_DataGridView);
            this.grb_BusinessReport.Location = new System.Drawing.Point(8, 92);
            this.grb_BusinessReport.Name = "grb_BusinessReport";
            this.grb_BusinessReport.Size = new System.Drawing.Size(770, 449);
            this.grb_BusinessReport.TabIndex = 5;
            this.grb_BusinessReport.TabStop = false;
            this.grb_BusinessReport.Text = "营业详情表";
            // 
            // g_DataGridView
            // 
            this.g_DataGridView.AppendedMenu = null;
            this.g_DataGridView.DataSource = null;
            this.g_DataGridView.DisplayColumns = "";
            this.g_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g_DataGridView.Location = new System.Drawing.Point(3, 17);
            this.g_DataGridView.MinimumSize = new System.Drawing.Size(540, 0);
            this.g_DataGridView.Name = "g_DataGridView";
            this.g_DataGridView.PrintTitle = "";
            this.g_DataGridView.Size = new System.Drawing.Size(764, 429);
            this.g_DataGridView.TabIndex = 0;
            // 
            // tab_MonthTrade
            // 
            this.tab_MonthTrade.Controls.Add(this.grb_MonthCondition);
            this.tab_MonthTrade.Controls.Add(this.grb_MonthReport);
            this.tab_MonthTrade.Location = new System.Drawing.Point(4, 21);
            this.tab_MonthTrade.Name = "tab_MonthTrade";
            this.tab_MonthTrade.Padding = new System.Windows.Forms.Padding(3);
            this.tab_MonthTrade.Size = new System.Drawing.Size(784, 549);
            this.tab_MonthTrade.TabIndex = 1;
            this.tab_MonthTrade.Text = "月交易统计";
            this.tab_MonthTrade.UseVisualStyleBackColor = true;
            // 
            // grb_MonthCondition
            // 
            this.grb_MonthCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_MonthCondition.Controls.Add(this.rdo_MonthCheckOut);
            this.grb_MonthCondition.Controls.Add(this.rdo_MonthCheckIn);
            this.grb_MonthCondition.Controls.Add(this.rdo_MonthCancel);
            this.grb_MonthCondition.Controls.Add(this.rdo_MonthAll);
            this.grb_MonthCondition.Controls.Add(this.dtp_MonthEndDate);
            this.grb_MonthCondition.Controls.Add(this.dtp_MonthStartDate);
            this.grb_MonthCondition.Controls.Add(this.btn_MonthQuery);
            this.grb_MonthCondition.Controls.Add(this.lbl_MonthEndDate);
            this.grb_MonthCondition.Controls.Add(this.lbl_MonthStartDate);
            this.grb_MonthCondition.Location = new System.Drawing.Point(7, 7);
            this.grb_MonthCondition.Name = "grb_MonthCondition";
            this.grb_MonthCondition.Size = new System.Drawing.Size(770, 80);
            this.grb_MonthCondition.TabIndex = 6;
            this.grb_MonthCondition.TabStop = false;
            this.grb_MonthCondition.Text = "查询条件";
            // 
            // rdo_MonthCheckOut
            // 
            this.rdo_MonthCheckOut.AutoSize = true;
            this.rdo_MonthCheckOut.Location = new System.Drawing.Point(328, 50);
            this.rdo_MonthCheckOut.Name = "rdo_MonthCheckOut";
            this.rdo_MonthCheckOut.Size = new System.Drawing.Size(59, 16);
            this.rdo_MonthCheckOut.TabIndex = 5;
            this.rdo_MonthCheckOut.TabStop = true;
            this.rdo_MonthCheckOut.Text = "已结账";
            this.rdo_MonthCheckOut.CheckedChanged += new System.EventHandler(this.rdo_Month_CheckedChanged);
            // 
            // rdo_MonthCheckIn
            // 
            this.rdo_MonthCheckIn.AutoSize = true;
            this.rdo_MonthCheckIn.Location = new System.Drawing.Point(251, 50);
            this.rdo_MonthCheckIn.Name = "rdo_MonthCheckIn";
            this.rdo_MonthCheckIn.Size = new System.Drawing.Size(71, 16);
            this.rdo_MonthCheckIn.TabIndex = 4;
            this.rdo_MonthCheckIn.TabStop = true;
            this.rdo_MonthCheckIn.Text = "在住";
            this.rdo_MonthCheckIn.CheckedChanged += new System.EventHandler(this.rdo_Month_CheckedChanged);
            // 
            // rdo_MonthCancel
            // 
            this.rdo_MonthCancel.AutoSize = true;
            this.rdo_MonthCancel.Location = new System.Drawing.Point(328, 20);
            this.rdo_MonthCancel.Name = "rdo_MonthCancel";
            this.rdo_MonthCancel.Size = new System.Drawing.Size(71, 16);
            this.rdo_MonthCancel.TabIndex = 3;
            this.rdo_MonthCancel.TabStop = true;
            this.rdo_MonthCancel.Text = "已取消";
            this.rdo_MonthCancel.CheckedChanged += new System.EventHandler(this.rdo_Month_CheckedChanged);
            // 
            // rdo_MonthAll
            // 
            this.rdo_MonthAll.AutoSize = true;
            this.rdo_MonthAll.Checked = true;
            this.rdo_MonthAll.Location = new System.Drawing.Point(251, 21);
            this.rdo_MonthAll.Name = "rdo_MonthAll";
            this.rdo_MonthAll.Size = new System.Drawing.Size(71, 16);
            this.rdo_MonthAll.TabIndex = 2;
            this.rdo_MonthAll.TabStop = true;
            this.rdo_MonthAll.Text = "全部";
            this.rdo_MonthAll.CheckedChanged += new System.EventHandler(this.rdo_Month_CheckedChanged);
            // 
            // dtp_MonthEndDate
            // 
            this.dtp_MonthEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp_MonthEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_MonthEndDate.Location = new System.Drawing.Point(73, 45);
            this.dtp_MonthEndDate.Name = "dtp_MonthEndDate";
            this.dtp_MonthEndDate.Size = new System.Drawing.Size(161, 21);
            this.dtp_MonthEndDate.TabIndex = 1;
            // 
            // dtp_MonthStartDate
            // 
            this.dtp_MonthStartDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp_MonthStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_MonthStartDate.Location = new System.Drawing.Point(73, 18);
            this.dtp_MonthStartDate.Name = "dtp_MonthStartDate";
            this.dtp_MonthStartDate.Size = new System.Drawing.Size(161, 21);
            this.dtp_MonthStartDate.TabIndex = 0;
            // 
            // btn_MonthQuery
            // 
            this.btn_MonthQuery.Location = new System.Drawing.Point(412, 43);
            this.btn_MonthQuery.Name = "btn_MonthQuery";
            this.btn_MonthQuery.Size = new System.Drawing.Size(75, 23);
            this.btn_MonthQuery.TabIndex = 6;
            this.btn_MonthQuery.Text = "确定";
            this.btn_MonthQuery.Click += new System.EventHandler(this.btn_MonthQuery_Click);
            // 
            // lbl_MonthEndDate
            // 
            this.lbl_MonthEndDate.AutoSize = true;
            this.lbl_MonthEndDate.Location = new System.Drawing.Point(14, 49);
            this.lbl_MonthEndDate.Name = "lbl_MonthEndDate";
            this.lbl_MonthEndDate.Size = new System.Drawing.Size(53, 12);
            this.lbl_MonthEndDate.TabIndex = 1;
            this.lbl_MonthEndDate.Text = "结束时间";
            // 
            // lbl_MonthStartDate
            // 
            this.lbl_MonthStartDate.AutoSize = true;
            this.lbl_MonthStartDate.Location = new System.Drawing.Point(14, 23);
            this.lbl_MonthStartDate.Name = "lbl_MonthStartDate";
            this.lbl_MonthStartDate.Size = new System.Drawing.Size(53, 12);
            this.lbl_MonthStartDate.TabIndex = 1;
            this.lbl_MonthStartDate.Text = "开始时间";
            // 
            // grb_MonthReport
            // 
            this.grb_MonthReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_MonthReport.Controls.Add(this.g_MonthGridView);
            this.grb_MonthReport.Location = new System.Drawing.Point(7, 93);
            this.grb_MonthReport.Name = "grb_MonthReport";
            this.grb_MonthReport.Size = new System.Drawing.Size(770, 449);
            this.grb_MonthReport.TabIndex = 7;
            this.grb_MonthReport.TabStop = false;
            this.grb_MonthReport.Text = "月交易统计表";
            // 
            // g_MonthGridView
            // 
            this.g_MonthGridView.AppendedMenu = null;
            this.g_MonthGridView.DataSource = null;
            this.g_MonthGridView.DisplayColumns = "";
            this.g_MonthGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g_MonthGridView.Location = new System.Drawing.Point(3, 17);
            this.g_MonthGridView.MinimumSize = new System.Drawing.Size(540, 0);
            this.g_MonthGridView.Name = "g_MonthGridView";
            this.g_MonthGridView.PrintTitle = "";
            this.g_MonthGridView.Size = new System.Drawing.Size(764, 429);
            this.g_MonthGridView.TabIndex = 0;
            // 
            // cms_Business
            // 
            this.cms_Business.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_Business});
            this.cms_Business.Name = "cms_Business";
            this.cms_Business.Size = new System.Drawing.Size(137, 26);
            // 
            // mnu_Business
            // 
            this.mnu_Business.Name = "mnu_Business";
            this.mnu_Business.Size = new System.Drawing.Size(136, 22);
            this.mnu_Business.Text = "报表操作";
            // 
            // sts_Status
            // 
            this.sts_Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsp_ProgressBar});
            this.sts_Status.Location = new System.Drawing.Point(0, 577);
            this.sts_Status.Name = "sts_Status";
            this.sts_Status.Size = new System.Drawing.Size(792, 22);
            this.sts_Status.TabIndex = 8;
            this.sts_Status.Text = "statusStrip";
            // 
            // tsp_ProgressBar
            // 
            this.tsp_ProgressBar.Name = "tsp_ProgressBar";
            this.tsp_ProgressBar.Size = new System.Drawing.Size(100, 16);
            this.tsp_ProgressBar.Visible = false;
            // 
            // cms_Month
            // 
            this.cms_Month.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_Month});
            this.cms_Month.Name = "cms_Month";
            this.cms_Month.Size = new System.Drawing.Size(137, 26);
            // 
            // mnu_Month
            // 
            this.mnu_Month.Name = "mnu_Month";
            this.mnu_Month.Size = new System.Drawing.Size(136, 22);
            this.mnu_Month.Text = "报表操作";
            // 
            // KFBusinessReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 599);
            this.Controls.Add(this.sts_Status);
            this.Controls.Add(this.tab_Control);
            this.Name = "KFBusinessReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "营业报表";
            this.Text = "营业报表";
            this.Load += new System.EventHandler(this.KFBusinessReport_Load);
            this.tab_Control.ResumeLayout(false);
            this.tab_Business.ResumeLayout(false);
            this.grb_BusinessCondition.ResumeLayout(false);
            this.grb_BusinessCondition.PerformLayout();
            this.grb_BusinessReport.ResumeLayout(false);
            this.tab_MonthTrade.ResumeLayout(false);
            this.grb_MonthCondition.ResumeLayout(false);
            this.grb_MonthCondition.PerformLayout();
            this.grb_MonthReport.ResumeLayout(false);
            this.cms_Business.ResumeLayout(false);
            this.sts_Status.ResumeLayout(false);
            this.sts_Status.PerformLayout();
            this.cms_Month.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
