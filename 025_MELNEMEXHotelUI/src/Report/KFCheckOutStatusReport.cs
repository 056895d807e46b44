/*
 * Shows a check-out status report for bills. The filter panel (date range, pay type, clerk) is
 * turned into a condition string, and the RoomBill business layer returns a table of bills for it.
 * That table fills the upper grid, with a totals row added at the end. Entering a row in that grid
 * posts Query1, which loads the consumption detail for the selected bill number into the lower
 * grid. A context menu lets the user edit the check status, paid amount and invoice flag of the
 * selected bills in a dialog, and then reruns the bill query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Pager.WinControl;
using System.Collections.Generic;

namespace MELNEMEX.Hotel.UI.Report
{
    public class KFCheckOutStatusReport : BaseForm
    {
        private decimal gAmountBill = 0;
        private decimal gAmountFood = 0;
        private decimal gAmountBarPurchase = 0;
        private decimal gAmountOther = 0;
        private decimal gAmountNormal = 0;
        private decimal gAmountReal = 0;

        /// <summary>
        /// Owns both context menus, which are created with this container, so Dispose releases them
        /// through it.
        /// </summary>
        private IContainer components = null;
        private GroupBox groupBox1;
        private ComboBox cmbPayType;
        private Button btnSearch;
        private Label lblPayType;
        private Label lblFrom;
        private GroupBox groupBox2;
        private ComboBox cmbClerk;
        private Label lblClerk;
        private Label lblTo;
        private DateTimePicker dtBeginDate;
        private DateTimePicker dtEndDate;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar toolStripProgressBar1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem MenuReport;
        private WinGridViewPager gridViewBillInfo;
        private GroupBox groupBox3;
        private WinGridViewPager gridDetail;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem MenuReport2;
        private ToolStripMenuItem MenuEdit;

        /// <summary>
        /// 构造函数
        /// </summary>
        public KFCheckOutStatusReport()
        {
            // InitializeComponent must come first because InitData fills the combo boxes that it
            // creates.
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Selects the first pay type whenever any exist, so the pay-type filter starts preset. The
        /// clerk list gets every operator's full name but nothing is selected, so cmbClerk.Text
        /// starts empty and Query adds no clerk filter until a name is picked or typed.
        /// </summary>
        private void InitData()
        {
            this.cmbPayType.Items.Clear();
            this.cmbPayType.Items.AddRange(DictItemUtil.GetPayType());
            if (this.cmbPayType.Items.Count > 0)
            {
                this.cmbPayType.SelectedIndex = 0;
            }

            this.cmbClerk.Items.Clear();
            List<MELNEMEX.Security.Entity.UserInfo> list =
                BLLFactory<Operator>.Instance.GetAll();
            foreach (MELNEMEX.Security.Entity.UserInfo info in list)
            {
                this.cmbClerk.Items.Add(info.FullName);
            }
            // Inserted after the loop so it sits at index 0, ahead of the names; Query treats this
            // exact text as no clerk filter.
            this.cmbClerk.Items.Insert(0, "(全部)");
        }

        private void MenuReport2_Click(object sender, EventArgs e)
        {
            // Reloads only the detail grid from the current bill selection, without running the
            // bill query again.
            this.Query1();
        }

        private void KFCheckOutStatusReportForm_Load(object sender, System.EventArgs e)
        {
            // Both grids report progress through the same status-strip progress bar.
            this.gridViewBillInfo.ProgressBar = toolStripProgressBar1.ProgressBar;
            this.gridViewBillInfo.AppendedMenu = this.contextMenuStrip1;
            this.gridViewBillInfo.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridViewBillInfo_DataBindingComplete);
            this.gridDetail.ProgressBar = toolStripProgressBar1.ProgressBar;
            this.gridDetail.AppendedMenu = this.contextMenuStrip2;
            // Attached here in Load, not in InitializeComponent, so detail loading follows every
            // row entered in the bill grid once the form has loaded.
            this.gridViewBillInfo.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewBillInfo_RowEnter);

            this.gridDetail.AddColumnAlias("OwnerFormName", "消费类别"); //收银点
            this.gridDetail.AddColumnAlias("BarName", "消费名称");
            this.gridDetail.AddColumnAlias("BarGoodsCode", "编码");
            this.gridDetail.AddColumnAlias("NoteCode", "凭证号码");
            this.gridDetail.AddColumnAlias("PayDateTime", "消费日期时间");
            this.gridDetail.AddColumnAlias("BarTableCode", "台号");
            this.gridDetail.AddColumnAlias("ActualPrice", "实际价格");
            this.gridDetail.AddColumnAlias("Amount", "数量");
            this.gridDetail.AddColumnAlias("ActualMoney", "消费金额");

            // Formatting with a fixed time part and parsing it back gives whole-day bounds: at
            // 14:30 the range becomes 00:00:00 to 23:59:59 of the same day.
            this.dtBeginDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            this.dtEndDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
        }

        /// <summary>
        /// Each call resets the displayed columns and aliases and then binds a freshly queried
        /// table.
        /// </summary>
        private void Query()
        {
            this.gridViewBillInfo.DisplayColumns = "BillNumber,RoomNo,BillTypeName,CheckStatus,GuestName,Invoice,AmountBill,AmountReal,RoomDate,Login,CheckOutTime,CheckOutUserID,PayTypeName,TransAccountChName,AccountCode,Remark_Bill,OpenBillNote,CheckOutNote";

            this.gridViewBillInfo.AddColumnAlias("BillNumber", "帐单号码");
            this.gridViewBillInfo.AddColumnAlias("RoomNo", "房号");
            this.gridViewBillInfo.AddColumnAlias("BillTypeName", "帐单类型");
            this.gridViewBillInfo.AddColumnAlias("CheckStatus", "结账状态");
            this.gridViewBillInfo.AddColumnAlias("GuestName", "顾客姓名");
            this.gridViewBillInfo.AddColumnAlias("Invoice", "是否佣金单");

            this.gridViewBillInfo.AddColumnAlias("AmountBill", "帐单合计");
            this.gridViewBillInfo.AddColumnAlias("AmountReal", "实际支付");
            this.gridViewBillInfo.AddColumnAlias("AmountFood", "餐饮消费");
            this.gridViewBillInfo.AddColumnAlias("AmountNormal", "常规消费");
            this.gridViewBillInfo.AddColumnAlias("AmountOther", "其他消费");

            this.gridViewBillInfo.AddColumnAlias("CheckOutTime", "结账时间");
            this.gridViewBillInfo.AddColumnAlias("RoomDate", "挂账日");
            this.gridViewBillInfo.AddColumnAlias("Login", "挂账人");
            this.gridViewBillInfo.AddColumnAlias("CheckOutUserID", "结账人");

            this.gridViewBillInfo.AddColumnAlias("PayTypeName", "付款方式");

            this.gridViewBillInfo.AddColumnAlias("Remark_Bill", "帐单备注");
            this.gridViewBillInfo.AddColumnAlias("AccountCode", "入账帐号");

            this.gridViewBillInfo.AddColumnAlias("OpenBillNote", "开单提示信息");
            this.gridViewBillInfo.AddColumnAlias("CheckOutNote", "结账提示信息");
            this.gridViewBillInfo.AddColumnAlias("EncrustTime", "托收时间");

            SearchCondition conditions = new MELNEMEX.OrderWater.Commons.SearchCondition();
            //日期
            string sDateFrom = dtBeginDate.Value.ToString();
            string sDateTo = dtEndDate.Value.ToString();
            // Two conditions on the same field give an inclusive range: begin <= CheckOutTime <=
            // end.
            conditions.AddCondition("CheckOutTime", sDateFrom, MELNEMEX.OrderWater.Commons.SqlOperator.GreaterEqual);
            conditions.AddCondition("CheckOutTime", sDateTo, MELNEMEX.OrderWater.Commons.SqlOperator.LessEqual);

            //付款方式
            conditions.AddCondition("PayType", cmbPayType.Text, MELNEMEX.OrderWater.Commons.SqlOperator.Equal);

            //结账员
            if (!string.IsNullOrEmpty(cmbClerk.Text) && cmbClerk.Text != "(全部)")
            {
                conditions.AddCondition("CheckOutUserID", cmbClerk.Text, MELNEMEX.OrderWater.Commons.SqlOperator.Equal);
            }

            // The condition is built for the Access dialect, and the result of GetCheckOutReport
            // is cast to DataTable.
            string sCondition = conditions.BuildConditionSql(DatabaseType.Access);
            DataTable tb = (DataTable)BLLFactory<RoomBill>.Instance.GetCheckOutReport(sCondition);
            // An empty result binds an empty grid with no totals row.
            if (tb.Rows.Count > 0)
            {
                DataRow row2 = tb.NewRow();
                decimal totalBill = 0;
                decimal totalReal = 0;
                // The sums run before any rows are added, so they cover only the fetched bills.
                // For example, bills of 100.00 and 50.50 give an AmountBill total of 150.50.
                foreach (DataRow row in tb.Rows)
                {
                    totalBill = totalBill + Convert.ToDecimal(row["AmountBill"]);
                    totalReal = totalReal + Convert.ToDecimal(row["AmountReal"]);
                }
                row2["AmountBill"] = totalBill;
                row2["AmountReal"] = totalReal;
                // Two blank rows come before the totals row. These rows have DBNull in BillNumber,
                // which ToString turns into "", so Query1 and MenuEdit skip them.
                tb.Rows.Add(tb.NewRow());
                tb.Rows.Add(tb.NewRow());
                tb.Rows.Add(row2);
            }

            gridViewBillInfo.DataSource = tb.DefaultView;
            gridViewBillInfo.PrintTitle = Portal.gc.gAppUnit + "结账状态报表";
        }

        private void gridViewBillInfo_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
        }

        private void gridViewBillInfo_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // RowEnter is raised before the grid moves its selection to the entered row.
            // BeginInvoke defers Query1 until this event finishes, so it reads the new selection.
            this.BeginInvoke(new MethodInvoker(Query1));
        }

        /// <summary>
        /// Only the first entry of SelectedRows is used; the method returns after loading it. With
        /// no selection, or a blank bill number, the detail grid keeps what it showed before.
        /// </summary>
        private void Query1()
        {
            int i = 0;
            for (i = 0; i < this.gridViewBillInfo.dataGridView1.SelectedRows.Count; i++)
            {
                System.Windows.Forms.DataGridViewRow item = this.gridViewBillInfo.dataGridView1.SelectedRows[i];
                string sBillNumber = item.Cells["BillNumber"].Value.ToString();

                if (string.IsNullOrEmpty(sBillNumber))
                {
                    return;
                }

                gridDetail.PrintTitle = Portal.gc.gAppUnit + "消费明细" + string.Format("(帐单号码:{0})", sBillNumber);
                // The aliases for these columns were registered once in Load; only the display
                // list and the title are set per bill.
                gridDetail.DisplayColumns = "OwnerFormName,BarName,BarGoodsCode,NoteCode,PayDateTime,BarTableCode,ActualPrice,Amount,ActualMoney";

                List<ConsumerListInfo> list = BLLFactory<Order>.Instance.GetBillDetailReport(sBillNumber);
                gridDetail.DataSource = new MELNEMEX.Pager.WinControl.SortableBindingList<ConsumerListInfo>(list);

                return;
            }
        }

        #region 触发查询条件

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            Query();
        }

        private void MenuReport_Click(object sender, System.EventArgs e)
        {
            Query();
        }

        /// <summary>
        /// Pressing Enter in either combo box runs the same query as the search button.
        /// </summary>
        private void cmbPayType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Query();
            }
        }

        private void cmbClerk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Query();
            }
        }

        #endregion

        /// <summary>
        /// Each selected bill gets its own modal dialog, one after another. Rows with no bill
        /// number, bills not found, and cancelled dialogs skip only that bill. The list is queried
        /// again only if at least one bill was saved.
        /// </summary>
        private void MenuEdit_Click(object sender, EventArgs e)
        {
            int i = 0;
            bool saved = false;
            for (i = 0; i < this.gridViewBillInfo.dataGridView1.SelectedRows.Count; i++)
            {
                System.Windows.Forms.DataGridViewRow item = this.gridViewBillInfo.dataGridView1.SelectedRows[i];
                string sBillNumber = item.Cells["BillNumber"].Value.ToString();
                if (string.IsNullOrEmpty(sBillNumber))
                {
                    continue;
                }

                RoomBillInfo m_Info = BLLFactory<RoomBill>.Instance.FindByBillNumber(sBillNumber);
                if (m_Info == null)
                {
                    continue;
                }

                FrmEditCheckStatus m_Edit = new FrmEditCheckStatus();

                m_Edit.lblBillNumber.Text = m_Info.BillNo;
                m_Edit.lblRoomNo.Text = m_Info.RoomId;
                m_Edit.lblCheckStatus.Text = m_Info.CheckStatus;
                // Shown with two decimals, e.g. 88.5 becomes "88.50", which the save step parses
                // back.
                m_Edit.txtAmount.Text = m_Info.Paid.ToString("F2");
                m_Edit.chkFP.Checked = m_Info.Invoice;

                if (m_Edit.ShowDialog() != DialogResult.OK)
                {
                    continue;
                }

                // The new status comes from txtStatus; lblCheckStatus only displays the old one.
                m_Info.CheckStatus = m_Edit.txtStatus.Text;
                m_Info.Invoice = m_Edit.chkFP.Checked;
                // The amount text must parse as a decimal under the current culture. If it does
                // not, nothing is saved for this bill, with a message, and the rest go on.
                decimal paid;
                if (!decimal.TryParse(m_Edit.txtAmount.Text, out paid))
                {
                    MessageUtil.ShowTips(string.Format("账单{0}的金额不正确，未保存", sBillNumber));
                    continue;
                }
                m_Info.Paid = paid;
                // The update is keyed by the bill's ID as a string, not by its bill number.
                BLLFactory<RoomBill>.Instance.Update(m_Info, m_Info.ID.ToString());
                saved = true;
            }
            // The list is queried again after the saves so the grid shows the stored status,
            // amount and invoice flag.
            if (saved)
            {
                Query();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel, the two grids and the status strip. It wires the Load,
        /// button, combo KeyDown and menu Click handlers; the grid events are attached in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtBeginDate = new System.Windows.Forms.DateTimePicker();
            this.cmbClerk = new System.Windows.Forms.ComboBox();
            this.cmbPayType = new System.Windows.Forms.ComboBox();
            this.lblClerk = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblPayType = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridViewBillInfo = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuReport = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gridDetail = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuReport2 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dtEndDate);
            this.groupBox1.Controls.Add(this.dtBeginDate);
            this.groupBox1.Controls.Add(this.cmbClerk);
            this.groupBox1.Controls.Add(this.cmbPayType);
            this.groupBox1.Controls.Add(this.lblClerk);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.lblPayType);
            this.groupBox1.Controls.Add(this.lblTo);
            this.groupBox1.Controls.Add(this.lblFrom);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(780, 82);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // dtEndDate
            // 
            this.dtEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndDate.Location = new System.Drawing.Point(73, 45);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(161, 21);
            this.dtEndDate.TabIndex = 1;
            // 
            // dtBeginDate
            // 
            this.dtBeginDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBeginDate.Location = new System.Drawing.Point(73, 18);
            this.dtBeginDate.Name = "dtBeginDate";
            this.dtBeginDate.Size = new System.Drawing.Size(161, 21);
            this.dtBeginDate.TabIndex = 0;
            // 
            // cmbClerk
            // 
            this.cmbClerk.FormattingEnabled = true;
            this.cmbClerk.Location = new System.Drawing.Point(316, 45);
            this.cmbClerk.Name = "cmbClerk";
            this.cmbClerk.Size = new System.Drawing.Size(121, 20);
            this.cmbClerk.TabIndex = 3;
            this.cmbClerk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbClerk_KeyDown);
            // 
            // cmbPayType
            // 
            this.cmbPayType.FormattingEnabled = true;
            this.cmbPayType.Location = new System.Drawing.Point(316, 19);
            this.cmbPayType.Name = "cmbPayType";
            this.cmbPayType.Size = new System.Drawing.Size(121, 20);
            this.cmbPayType.TabIndex = 2;
            this.cmbPayType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPayType_KeyDown);
            // 
            // lblClerk
            // 
            this.lblClerk.AutoSize = true;
            this.lblClerk.Location = new System.Drawing.Point(257, 48);
            this.lblClerk.Name = "lblClerk";
            this.lblClerk.Size = new System.Drawing.Size(53, 12);
            this.lblClerk.TabIndex = 1;
            this.lblClerk.Text = "结账人员：";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(452, 38);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblPayType
            // 
            this.lblPayType.AutoSize = true;
            this.lblPayType.Location = new System.Drawing.Point(257, 22);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(53, 12);
            this.lblPayType.TabIndex = 1;
            this.lblPayType.Text = "付款方式";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(14, 49);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(53, 12);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "结束日期";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(14, 23);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(53, 12);
            this.lblFrom.TabIndex = 1;
            this.lblFrom.Text = "开始日期";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.gridViewBillInfo);
            this.groupBox2.Location = new System.Drawing.Point(8, 96);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(780, 266);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "帐单列表";
            // 
            // gridViewBillInfo
            // 
            this.gridViewBillInfo.AppendedMenu = null;
            this.gridViewBillInfo.DataSource = null;
            this.gridViewBillInfo.DisplayColumns = "";
            this.gridViewBillInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewBillInfo.Location = new System.Drawing.Point(3, 17);
            this.gridViewBillInfo.MinimumSize = new System.Drawing.Size(540, 0);
            this.gridViewBillInfo.Name = "gridViewBillInfo";
            this.gridViewBillInfo.PrintTitle = "";
            this.gridViewBillInfo.Size = new System.Drawing.Size(774, 246);
            this.gridViewBillInfo.TabIndex = 2;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 632);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(795, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuReport,
            this.MenuEdit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 48);
            // 
            // MenuReport
            // 
            this.MenuReport.Name = "MenuReport";
            this.MenuReport.Size = new System.Drawing.Size(160, 22);
            this.MenuReport.Text = "刷新帐单列表";
            this.MenuReport.Click += new System.EventHandler(this.MenuReport_Click);
            // 
            // MenuEdit
            // 
            this.MenuEdit.Name = "MenuEdit";
            this.MenuEdit.Size = new System.Drawing.Size(160, 22);
            this.MenuEdit.Text = "修改帐单结账状态";
            this.MenuEdit.Click += new System.EventHandler(this.MenuEdit_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.gridDetail);
            this.groupBox3.Location = new System.Drawing.Point(8, 368);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(780, 261);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "帐单消费明细";
            // 
            // gridDetail
            // 
            this.gridDetail.AppendedMenu = null;
            this.gridDetail.DataSource = null;
            this.gridDetail.DisplayColumns = "";
            this.gridDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDetail.Location = new System.Drawing.Point(3, 17);
            this.gridDetail.MinimumSize = new System.Drawing.Size(540, 0);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.PrintTitle = "";
            this.gridDetail.Size = new System.Drawing.Size(774, 241);
            this.gridDetail.TabIndex = 2;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuReport2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(137, 26);
            // 
            // MenuReport2
            // 
            this.MenuReport2.Name = "MenuReport2";
            this.MenuReport2.Size = new System.Drawing.Size(136, 22);
            this.MenuReport2.Text = "刷新消费明细";
            this.MenuReport2.Click += new System.EventHandler(this.MenuReport2_Click);
            // 
            // KFCheckOutStatusReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 654);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Name = "KFCheckOutStatusReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "结账状态报表";
            this.Text = "结账状态报表";
            this.Load += new System.EventHandler(this.KFCheckOutStatusReportForm_Load);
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
