/*
 * Implements a WinForms report of signed (charged) bills: the user filters by signing date range,
 * pay type, customer name and optionally operator, and the matching bills appear in a paged grid
 * followed by a totals row. Entering a row in that grid loads the bill's line items into a second
 * grid. The search button, Enter in the filter boxes and both context-menu refresh items all
 * funnel into LoadReport, which rebuilds the query from the current control values each time. A
 * second menu item edits check status, invoice flag and amounts of the selected bills through a
 * dialog and then reloads. A customer search dialog can fill the customer box.
 */
namespace MELNEMEX.Hotel.UI.Report
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using MELNEMEX.Hotel.BLL;
    using MELNEMEX.Hotel.Entity;
    using MELNEMEX.Hotel.UI;
    using MELNEMEX.OrderWater.Commons;
    using MELNEMEX.Pager.WinControl;

    public class KTVSigningReport : BaseForm
    {
        public KTVSigningReport()
        {
            // Only builds the controls; list data is bound later in the Load handler, once the
            // form is about to be shown.
            InitializeComponent();
        }

        private decimal _quantity;
        private decimal _totalQty;
        private decimal _totalSum;
        private decimal _totalMoney;
        private decimal _totalSaveMoney;
        private decimal _totalCount;
        private IContainer components;
        private GroupBox groupBox1;
        private ComboBox cmbPayType;
        private Button btnSearch;
        private Label lblPayType;
        private Label lblFromDate;
        private GroupBox groupBox2;
        private ComboBox cmbOperator;
        private Label lblOperator;
        private Label lblToDate;
        private System.Windows.Forms.DateTimePicker fromDateTimePicker;
        private System.Windows.Forms.DateTimePicker toDateTimePicker;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar toolStripProgressBar1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private WinGridViewPager winGridViewResult;
        private GroupBox groupBox3;
        private WinGridViewPager winGridViewDetail;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem2;
        private Button btnSelectCustomer;
        public TextBox txtName;
        private Label lblCustomer;

        private void ResetTotals()
        {
            this._quantity = 0M;
            this._totalQty = 0M;
            this._totalSum = 0M;
            this._totalMoney = 0M;
            this._totalSaveMoney = 0M;
            this._totalCount = 0M;
        }

        /// <summary>
        /// Fills both filter combos; runs on each Load before the grids are wired.
        /// </summary>
        private void Bind()
        {
            this.cmbPayType.Items.Clear();
            this.cmbPayType.Items.AddRange((object[]) DictItemUtil.GetPayType());
            if (this.cmbPayType.Items.Count > 0)
            {
                // Only the pay-type combo gets a default selection, and only when the dictionary
                // returned at least one item.
                this.cmbPayType.SelectedIndex = 0;
            }
            this.cmbOperator.Items.Clear();
            List<MELNEMEX.Security.Entity.UserInfo> all = BLLFactory<Operator>.Instance.GetAll();
            foreach (MELNEMEX.Security.Entity.UserInfo info in all)
            {
                this.cmbOperator.Items.Add(info.FullName);
            }
            // The all-operators entry is inserted after the loop so it lands at index 0, above
            // every operator name; no index is selected, so the operator text starts empty, which
            // LoadReport treats the same as this entry.
            this.cmbOperator.Items.Insert(0, ConstObject.ALL_ITEM);
        }

        /// <summary>
        /// Both grids share one status-bar progress bar, and each gets its own appended context
        /// menu.
        /// </summary>
        private void KTVSigningReport_Load(object sender, EventArgs e)
        {
            this.Bind();
            this.winGridViewResult.ProgressBar = this.toolStripProgressBar1.ProgressBar;
            this.winGridViewResult.AppendedMenu = this.contextMenuStrip1;
            this.winGridViewResult.dataGridView1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.winGridViewDetail.ProgressBar = this.toolStripProgressBar1.ProgressBar;
            this.winGridViewDetail.AppendedMenu = this.contextMenuStrip2;
            // RowEnter on the summary grid drives the detail grid, so moving through bills
            // refreshes the line items below.
            this.winGridViewResult.dataGridView1.RowEnter += new DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.winGridViewDetail.AddColumnAlias("", "");
            this.winGridViewDetail.AddColumnAlias("", "");
            this.winGridViewDetail.AddColumnAlias("", "");
            this.winGridViewDetail.AddColumnAlias("", "");
            this.winGridViewDetail.AddColumnAlias("", "");
            this.winGridViewDetail.AddColumnAlias("", "");
            this.winGridViewDetail.AddColumnAlias("", "");
            this.winGridViewDetail.AddColumnAlias("", "");
            this.winGridViewDetail.AddColumnAlias("", "");
            this.winGridViewDetail.AddColumnAlias("", "");
            this.fromDateTimePicker.Value = Convert.ToDateTime(DateTime.Now.ToString(""));
            this.toDateTimePicker.Value = Convert.ToDateTime(DateTime.Now.ToString(""));
        }

        /// <summary>
        /// Uses e.RowIndex, the row being entered, rather than the selected row; the selection
        /// count only acts as a guard.
        /// </summary>
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.winGridViewResult.dataGridView1.SelectedRows.Count > 0)
            {
                DataGridViewRow row = this.winGridViewResult.dataGridView1.Rows[e.RowIndex];
                string billNumber = row.Cells["BillNumber"].Value.ToString();
                // The padding rows and the totals row appended by LoadReport hold DBNull in
                // BillNumber, whose ToString gives an empty string, so entering them leaves the
                // detail grid as it was.
                if (!string.IsNullOrEmpty(billNumber))
                {
                    this.winGridViewDetail.PrintTitle = Portal.gc.gAppUnit + "" + string.Format("", billNumber);
                    this.winGridViewDetail.DisplayColumns = "";
                    // Detail rows come straight from the KTV order layer for that bill and are
                    // wrapped in a sortable list so the pager grid can sort them.
                    List<KTVConsumerListInfo> list = BLLFactory<KTVOrder>.Instance.GetBillDetailReport(billNumber);
                    this.winGridViewDetail.DataSource = new SortableBindingList<KTVConsumerListInfo>(list);
                }
            }
        }

        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the whole summary from scratch; every trigger, including the post-edit refresh,
        /// goes through here.
        /// </summary>
        private void LoadReport()
        {
            this.winGridViewResult.DisplayColumns = "PayType,FirstOtherPayName,FirstCompanyName,Hotel,BillNumber,RoomNo,HandoverNo,HandoverBy,HandoverDate,TotalMoney,SavingMoney,ReceivedMoney";
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            this.winGridViewResult.AddColumnAlias("", "");
            SearchCondition condition = new SearchCondition();
            // Dates are passed as DateTime.ToString() text in the current culture, and the range
            // is inclusive at both ends.
            condition.AddCondition("o.SigningDate", this.fromDateTimePicker.Value.ToString(), SqlOperator.GreaterThanOrEqual)
                .AddCondition("o.SigningDate", this.toDateTimePicker.Value.ToString(), SqlOperator.LessThanOrEqual)
                .AddCondition("o.PayType", this.cmbPayType.Text, SqlOperator.Equal)
                .AddCondition("o.CustomerName", this.txtName.Text, SqlOperator.Equal, true)
                .AddCondition("o.HotelUnit", "0", SqlOperator.NotEqual);
            // The operator filter is added only for a real operator name; empty text or the
            // all-items entry leaves operators unfiltered.
            if (!string.IsNullOrEmpty(this.cmbOperator.Text) && this.cmbOperator.Text != ConstObject.ALL_ITEM)
            {
                condition.AddCondition("o.CreateBy", this.cmbOperator.Text, SqlOperator.Equal);
            }
            // The conditions are rendered into SQL Server condition text that the bill layer uses
            // to build the report query.
            string str = condition.BuildConditionSql(DatabaseType.SqlServer);
            DataTable table = BLLFactory<KTVSuiteBill>.Instance.GetSigningReport(str);
            // Totals are only appended when the query returned rows, so an empty result shows an
            // empty grid with no summary line.
            if (table.Rows.Count > 0)
            {
                // NewRow creates a detached row with the table's schema; it is not part of Rows
                // until added, so the summing loop never sees it.
                DataRow totalRow = table.NewRow();
                decimal totalMoney = 0M;
                decimal savingMoney = 0M;
                decimal receivedMoney = 0M;
                // Example: rows with TotalMoney 100 and 250 give a totals row of 350, with
                // SavingMoney and ReceivedMoney summed the same way.
                foreach (DataRow row in table.Rows)
                {
                    totalMoney += Convert.ToDecimal(row["TotalMoney"]);
                    savingMoney += Convert.ToDecimal(row["SavingMoney"]);
                    receivedMoney += Convert.ToDecimal(row["ReceivedMoney"]);
                }
                totalRow["SingedLabel"] = "";
                totalRow["TotalMoney"] = totalMoney;
                totalRow["SavingMoney"] = savingMoney;
                totalRow["ReceivedMoney"] = receivedMoney;
                // Two blank rows separate the data from the totals row, which is added last so it
                // sits at the bottom of the grid.
                table.Rows.Add(table.NewRow());
                table.Rows.Add(table.NewRow());
                table.Rows.Add(totalRow);
            }
            // Binds the table's DefaultView, so the appended rows show in the grid along with the
            // data.
            this.winGridViewResult.DataSource = table.DefaultView;
            this.winGridViewResult.PrintTitle = Portal.gc.gAppUnit + "";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.LoadReport();
        }

        /// <summary>
        /// Refresh entry on the summary grid's context menu.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.LoadReport();
        }

        private void cmbPayType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.LoadReport();
            }
        }

        private void cmbOperator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.LoadReport();
            }
        }

        /// <summary>
        /// The detail grid's menu item reloads the summary report, not just the detail grid.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            this.LoadReport();
        }

        /// <summary>
        /// Opens one modal edit dialog per selected summary row, in turn; rows without a bill
        /// number, such as padding or totals, and bills not found are skipped.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.winGridViewResult.dataGridView1.SelectedRows.Count; i++)
            {
                DataGridViewRow row = this.winGridViewResult.dataGridView1.SelectedRows[i];
                string billNumber = row.Cells["BillNumber"].Value.ToString();
                if (string.IsNullOrEmpty(billNumber))
                {
                    continue;
                }
                KTVSuiteBillInfo info = BLLFactory<KTVSuiteBill>.Instance.FindByBillNumber(billNumber);
                if (info == null)
                {
                    continue;
                }
                FrmEditSignCheckStatus dlg = new FrmEditSignCheckStatus();
                dlg.lblBillNumber.Text = info.BillNumber;
                dlg.lblCheckStatus.Text = info.CheckStatus;
                dlg.lblRoomNo.Text = info.RoomNo;
                dlg.lblRoomNoDesc.Text = "";
                // The dialog is prefilled with the stored pay money and received money, so
                // unchanged fields save back the same values.
                dlg.txtAmount.Text = info.PayMoney.ToString("");
                dlg.chkFP.Checked = info.Invoice;
                dlg.txtReceivedMoney.Text = info.ReceivedMoney.ToString("");
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Check status is taken from the dialog's editable text box; the label above
                    // only shows the old value.
                    info.CheckStatus = dlg.txtStatus.Text;
                    info.Invoice = dlg.chkFP.Checked;
                    decimal payMoney, receivedMoney;
                    // Both amounts must parse; if either fails, the tip is shown and this bill is
                    // not saved, so the status and invoice values already copied into the detached
                    // info object are discarded, and the loop moves on to the next bill.
                    if (!decimal.TryParse(dlg.txtAmount.Text, out payMoney) || !decimal.TryParse(dlg.txtReceivedMoney.Text, out receivedMoney))
                    {
                        MessageUtil.ShowTips(string.Format("账单{0}的金额不正确，未保存", billNumber));
                        continue;
                    }
                    info.PayMoney = payMoney;
                    info.ReceivedMoney = receivedMoney;
                    // The bill is saved by its ID only after the user confirms and both amounts
                    // parse.
                    BLLFactory<KTVSuiteBill>.Instance.Update(info, info.ID.ToString());
                }
            }
            // Runs once after all dialogs close, even if every bill was skipped or cancelled, so
            // the grid shows the stored values.
            this.LoadReport();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Reuses the button handler; its sender and args are ignored, so null is passed.
                this.btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Copies the customer's name into the filter box; an empty id or an unknown customer
        /// leaves the box unchanged.
        /// </summary>
        private void SetCustomer(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return;
            }
            CustomerInfo info = BLLFactory<Customer>.Instance.FindByID(id);
            if (info != null)
            {
                this.txtName.Text = info.Name;
            }
        }

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            // The search dialog starts from the current filter text; cancelling or returning no
            // selected ID leaves the filter untouched.
            FrmCustomerSearch dlg = new FrmCustomerSearch();
            dlg.txtName.Text = this.txtName.Text;
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (!string.IsNullOrEmpty(dlg.SelectedID))
            {
                this.SetCustomer(dlg.SelectedID);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns both context menus.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: all controls are created first, layout is suspended while properties
        /// are set, and it resumes at the end; the KeyDown, Click and Load handlers are wired here,
        /// which is why KTVSigningReport_Load runs when the form first loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(KTVSigningReport));
            this.groupBox1 = new GroupBox();
            this.toDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.fromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.cmbOperator = new ComboBox();
            this.cmbPayType = new ComboBox();
            this.lblOperator = new Label();
            this.btnSearch = new Button();
            this.lblPayType = new Label();
            this.lblToDate = new Label();
            this.lblFromDate = new Label();
            this.groupBox2 = new GroupBox();
            this.winGridViewResult = new WinGridViewPager();
            this.statusStrip1 = new StatusStrip();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.groupBox3 = new GroupBox();
            this.winGridViewDetail = new WinGridViewPager();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.btnSelectCustomer = new Button();
            this.txtName = new TextBox();
            this.lblCustomer = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.btnSelectCustomer);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.lblCustomer);
            this.groupBox1.Controls.Add(this.toDateTimePicker);
            this.groupBox1.Controls.Add(this.fromDateTimePicker);
            this.groupBox1.Controls.Add(this.cmbOperator);
            this.groupBox1.Controls.Add(this.cmbPayType);
            this.groupBox1.Controls.Add(this.lblOperator);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.lblPayType);
            this.groupBox1.Controls.Add(this.lblToDate);
            this.groupBox1.Controls.Add(this.lblFromDate);
            this.groupBox1.Location = new Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(780, 82);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设定查询条件";
            this.toDateTimePicker.CustomFormat = " yyyy年 MM月 dd日";
            this.toDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.toDateTimePicker.Location = new Point(73, 45);
            this.toDateTimePicker.Name = "toDateTimePicker";
            this.toDateTimePicker.Size = new Size(161, 21);
            this.toDateTimePicker.TabIndex = 1;
            this.fromDateTimePicker.CustomFormat = " yyyy年 MM月 dd日";
            this.fromDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.fromDateTimePicker.Location = new Point(73, 18);
            this.fromDateTimePicker.Name = "fromDateTimePicker";
            this.fromDateTimePicker.Size = new Size(161, 21);
            this.fromDateTimePicker.TabIndex = 0;
            this.cmbOperator.FormattingEnabled = true;
            this.cmbOperator.Location = new Point(316, 45);
            this.cmbOperator.Name = "cmbOperator";
            this.cmbOperator.Size = new Size(121, 20);
            this.cmbOperator.TabIndex = 3;
            this.cmbOperator.KeyDown += new KeyEventHandler(this.cmbOperator_KeyDown);
            this.cmbPayType.FormattingEnabled = true;
            this.cmbPayType.Location = new Point(316, 19);
            this.cmbPayType.Name = "cmbPayType";
            this.cmbPayType.Size = new Size(121, 20);
            this.cmbPayType.TabIndex = 2;
            this.cmbPayType.KeyDown += new KeyEventHandler(this.cmbPayType_KeyDown);
            this.lblOperator.AutoSize = true;
            this.lblOperator.Location = new Point(257, 48);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new Size(53, 12);
            this.lblOperator.TabIndex = 1;
            this.lblOperator.Text = "操作员";
            this.btnSearch.Location = new Point(508, 44);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.lblPayType.AutoSize = true;
            this.lblPayType.Location = new Point(257, 22);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new Size(53, 12);
            this.lblPayType.TabIndex = 1;
            this.lblPayType.Text = "";
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new Point(14, 49);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(53, 12);
            this.lblToDate.TabIndex = 1;
            this.lblToDate.Text = "到账日期:";
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new Point(14, 23);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new Size(53, 12);
            this.lblFromDate.TabIndex = 1;
            this.lblFromDate.Text = "挂账日期:";
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.winGridViewResult);
            this.groupBox2.Location = new Point(8, 96);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(780, 266);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            this.winGridViewResult.AppendedMenu = null;
            this.winGridViewResult.DataSource = null;
            this.winGridViewResult.DisplayColumns = "";
            this.winGridViewResult.Dock = DockStyle.Fill;
            this.winGridViewResult.Location = new Point(3, 17);
            this.winGridViewResult.MinimumSize = new Size(540, 0);
            this.winGridViewResult.Name = "winGridViewResult";
            this.winGridViewResult.PrintTitle = "";
            this.winGridViewResult.Size = new Size(774, 246);
            this.winGridViewResult.TabIndex = 2;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripProgressBar1 });
            this.statusStrip1.Location = new Point(0, 632);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(795, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "";
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(161, 48);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(160, 22);
            this.toolStripMenuItem1.Text = "";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(160, 22);
            this.toolStripMenuItem2.Text = "审核选定人员";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            this.groupBox3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.winGridViewDetail);
            this.groupBox3.Location = new Point(8, 368);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(780, 261);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "";
            this.winGridViewDetail.AppendedMenu = null;
            this.winGridViewDetail.DataSource = null;
            this.winGridViewDetail.DisplayColumns = "";
            this.winGridViewDetail.Dock = DockStyle.Fill;
            this.winGridViewDetail.Location = new Point(3, 17);
            this.winGridViewDetail.MinimumSize = new Size(540, 0);
            this.winGridViewDetail.Name = "winGridViewDetail";
            this.winGridViewDetail.PrintTitle = "";
            this.winGridViewDetail.Size = new Size(774, 241);
            this.winGridViewDetail.TabIndex = 2;
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem3 });
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new Size(137, 26);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(136, 22);
            this.toolStripMenuItem3.Text = "";
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
            this.btnSelectCustomer.Image = (Image) resources.GetObject("btnSelectCustomer.Image");
            this.btnSelectCustomer.Location = new Point(624, 18);
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new Size(32, 21);
            this.btnSelectCustomer.TabIndex = 25;
            this.btnSelectCustomer.Click += new EventHandler(this.btnSelectCustomer_Click);
            this.txtName.Location = new Point(508, 18);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(115, 21);
            this.txtName.TabIndex = 24;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new Point(449, 23);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new Size(53, 12);
            this.lblCustomer.TabIndex = 23;
            this.lblCustomer.Text = "";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(795, 654);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.Name = "KTVSigningReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TabText = "工作台信息";
            this.Text = "工作台信息";
            this.Load += new EventHandler(this.KTVSigningReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
