/*
 * Shows a report of checked-out KTV bills in two grids. Query builds a SQL Server condition from
 * the check-out time range, the pay type and an optional cashier, fills the upper list grid and
 * appends a totals row. Entering a list row loads that bill's itemized detail into the lower grid.
 * A context menu on the list grid re-runs the query or edits the check status, invoice flag and
 * amount of each selected bill and then re-queries. QueryForm_Load must run first: it fills both
 * combo boxes, sets the default dates and hooks the row handler.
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

    /// <summary>
    /// é€€æˆ¿èœå•åˆ—è¡¨
    /// </summary>
    public class KTVCheckOutStatusReport : BaseForm
    {
        /// <summary>
        /// InitializeComponent only builds the controls and wires the Load, button, key and menu
        /// handlers; the combo boxes and the date range are filled later, in QueryForm_Load.
        /// </summary>
        public KTVCheckOutStatusReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// åŸºæœ¬é‡‘åˆè®¡
        /// </summary>
        private decimal _BasicMoney_Sum;

        /// <summary>
        /// ä¸­æ‰“æ¬¡æ•°åˆè®¡
        /// </summary>
        private decimal _ZhongDa_Sum;

        /// <summary>
        ///ä¸­å¥–é‡‘é¢åˆè®¡
        /// </summary>
        private decimal _TrueMoney_Sum;

        /// <summary>
        /// é€»è¾‘ä¿®æ”¹åˆè®¡
        /// </summary>
        private decimal _LuoJiMoney_Sum;

        /// <summary>
        ///  å°è®¡é‡‘é¢åˆè®¡
        /// </summary>
        private decimal _TotalMoney_Sum;

        /// <summary>
        /// åº”ä»˜é‡‘é¢åˆè®¡
        /// </summary>
        private decimal _PayMoney_Sum;

        /// <summary>
        /// components owns the two context menus, so Dispose releases them together with the form.
        /// </summary>
        private IContainer components = null;
        private GroupBox groupBox1;
        private ComboBox cboType;
        private Button btnSerch;
        private Label label3;
        private Label label13;
        private GroupBox groupBox2;
        private ComboBox cboUser;
        private Label label1;
        private Label label2;
        private DateTimePicker dtpBeginSigninTime;
        private DateTimePicker dtpEndSigninTime;
        private StatusStrip StatusBar1;
        private ToolStripProgressBar ProcessBar;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem menuItem1;
        private WinGridViewPager winGridView2;
        private GroupBox groupBox3;
        private WinGridViewPager winGridView1;
        private ContextMenuStrip contentMenu;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;

        /// <summary>
        /// InitVar sets all six totals back to zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitVar()
        {
            _BasicMoney_Sum = 0;
            _ZhongDa_Sum = 0;
            _TrueMoney_Sum = 0;
            _LuoJiMoney_Sum = 0;
            _TotalMoney_Sum = 0;
            _PayMoney_Sum = 0;
        }

        /// <summary>
        /// ç»‘å®šæ“ä½œå‘˜ä¸‹æ‹‰æ¡†
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BindUser()
        {
            // The pay types are reloaded from scratch, and the first one is selected when any
            // exist, so Query's pay-type condition has a value from the start; with an empty list,
            // cboType.Text stays empty and Query still adds the equality condition with that empty
            // text.
            cboType.Items.Clear();
            cboType.Items.AddRange(DictItemUtil.GetPayType());
            if (cboType.Items.Count > 0)
            {
                cboType.SelectedIndex = 0;
            }

            var usarList = BLLFactory<Operator>.Instance.GetAll();

            this.cboUser.Items.Clear();

            // The foreach casts each element to UserInfo, so an element of any other type throws
            // InvalidCastException.
            foreach (MELNEMEX.Security.Entity.UserInfo user in usarList)
            {
                this.cboUser.Items.Add(user.FullName);
            }
            // The inserted first item is the sentinel that Query treats as no cashier filter; no
            // item is selected here, and the empty text that results is treated the same way.
            this.cboUser.Items.Insert(0, "å…¨éƒ¨");
        }

        /// <summary>
        /// æŸ¥è¯¢ç•Œé¢åŠ è½½
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void QueryForm_Load(object sender, EventArgs e)
        {
            BindUser();
            // Both grids report progress through the same status-strip bar, which starts hidden.
            winGridView2.ProgressBar = ProcessBar.ProgressBar;
            winGridView2.AppendedMenu = cmsMenu;
            winGridView2.dataGridView1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dataGridView1_DataBindingComplete);
            winGridView1.ProgressBar = ProcessBar.ProgressBar;
            winGridView1.AppendedMenu = contentMenu;
            // RowEnter is hooked here, so row changes on the list grid load details only after the
            // form has loaded.
            winGridView2.dataGridView1.RowEnter += new DataGridViewCellEventHandler(dataGridView1_RowEnter);
            // The detail grid's aliases are set once here, while the list grid's aliases are set
            // again on every Query.
            winGridView1.AddColumnAlias("Consume", "æ¶ˆè´¹æ–¹å¼");
            winGridView1.AddColumnAlias("ProjectConsumeDesc", "é¡¹ç›®æ¶ˆè´¹");
            winGridView1.AddColumnAlias("FoodConsumeDesc", "åŠ é¤");
            winGridView1.AddColumnAlias("DrinkConsumeDesc", "é…’æ°´æ¶ˆè´¹");
            winGridView1.AddColumnAlias("OtherConsumeDesc", "å…¶ä»–");
            winGridView1.AddColumnAlias("RoomConsumeDesc", "æˆ¿é—´");
            winGridView1.AddColumnAlias("ZeroToneTime", "0%");
            winGridView1.AddColumnAlias("TenToneTime", "10%");
            winGridView1.AddColumnAlias("TwentyFiveToneTime", "25%");
            winGridView1.AddColumnAlias("FiveToneTime", "50%");
            winGridView1.AddColumnAlias("HolidayToneTime", "èŠ‚å‡æ—¥");
            // Formatting the date to text and parsing it back drops the time of day, e.g. at 14:30
            // the range becomes that day 00:00:00 to 23:59:59.
            this.dtpBeginSigninTime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            this.dtpEndSigninTime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
        }

        /// <summary>
        /// é€‰ä¸­/åé€‰è¡¨ä¸­çš„æ•°æ®æ—¶è§¦å‘çš„äº‹ä»¶:é‡æ–°ç»Ÿè®¡åˆè®¡/å…³è”æ•ˆæœ
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow v_Row;
            string _BillNumber;

            // The row being entered drives the detail grid; RowEnter comes before the selection
            // moves to it.
            if (winGridView2.dataGridView1.SelectedRows.Count > 0)
            {
                v_Row = winGridView2.dataGridView1.Rows[e.RowIndex];
                // The spacer and totals rows appended by Query hold DBNull in BillNumber, whose
                // ToString gives an empty string, so entering them returns below without touching
                // the detail grid.
                _BillNumber = v_Row.Cells["BillNumber"].Value.ToString();
                if (string.IsNullOrEmpty(_BillNumber))
                {
                    return;
                }
                // The title is the unit name, the fixed heading and the bill number in
                // parentheses.
                winGridView1.PrintTitle = Portal.gc.gAppUnit + "é€€æˆ¿é¡¹ç›®æ˜ç»†" + string.Format("({0})", _BillNumber);
                winGridView1.DisplayColumns = "Consume,ProjectConsumeDesc,FoodConsumeDesc,DrinkConsumeDesc,OtherConsumeDesc,RoomConsumeDesc,ZeroToneTime,TenToneTime,TwentyFiveToneTime,FiveToneTime,HolidayToneTime";
                IList<KTVConsumerListInfo> KTVConsumerListInfoList = BLLFactory<KTVOrder>.Instance.GetBillDetailReport(_BillNumber);
                // Each row entry makes a fresh GetBillDetailReport call and replaces the detail
                // grid's data source.
                winGridView1.DataSource = new SortableBindingList<KTVConsumerListInfo>(KTVConsumerListInfoList);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        /// <summary>
        /// æ ¹æ®è¿‡æ»¤æ¡ä»¶è¿”å›æŸ¥è¯¢ç»“æœ
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Query()
        {
            // The column list and the aliases are set again on each call, before the new table is
            // bound.
            winGridView2.DisplayColumns = "BillNumber,RoomNoDesc,CheckOutTime,Payway,PayName,SaleMan,FaDingJine,NetAmount,OriginalAmount,CoverArea,PayMoney,ReceiveMoney,EMoney,ZFBMoney,CreditMoney,AliPayMoney";
            winGridView2.AddColumnAlias("BillNumber", "å•å·");
            winGridView2.AddColumnAlias("RoomNoDesc", "æˆ¿é—´");
            winGridView2.AddColumnAlias("Payway", "ä»˜æ¬¾æ–¹å¼");
            winGridView2.AddColumnAlias("PayName", "ä»˜æ¬¾äºº");
            winGridView2.AddColumnAlias("SaleMan", "é”€å”®å‘˜");
            winGridView2.AddColumnAlias("FaDingJine", "\"è´¹å®šåˆ™é‡‘é¢\"");
            winGridView2.AddColumnAlias("NetAmount", "å‡€æ¶ˆè´¹é‡‘é¢");
            winGridView2.AddColumnAlias("OriginalAmount", "åŸå§‹æ¶ˆè´¹é‡‘é¢");
            winGridView2.AddColumnAlias("CoverArea", "è¦†ç›–åŒºåŸŸ");
            winGridView2.AddColumnAlias("PayMoney", "åº”ä»˜é‡‘é¢");
            winGridView2.AddColumnAlias("ReceiveMoney", "å®ä»˜é‡‘é¢");
            winGridView2.AddColumnAlias("EMoney", "å¾®ä¿¡");
            winGridView2.AddColumnAlias("ZFBMoney", "æ”¯ä»˜å®");
            winGridView2.AddColumnAlias("CreditMoney", "äº‘é—ªä»˜");
            winGridView2.AddColumnAlias("AliPayMoney", "æ”¯ä»˜å®è½¬è´¦");

            SearchCondition criteria = new SearchCondition();
            // Both dates go in as DateTime.ToString() text, formatted with the current culture,
            // and both ends of the range are inclusive.
            criteria.AddCondition("CheckOutTime", dtpBeginSigninTime.Value.ToString(), SqlOperator.GreaterThanEqual);
            criteria.AddCondition("CheckOutTime", dtpEndSigninTime.Value.ToString(), SqlOperator.LessThanEqual);
            criteria.AddCondition("PayType", cboType.Text, SqlOperator.Equal);
            if (!string.IsNullOrEmpty(cboUser.Text) && cboUser.Text != "å…¨éƒ¨")
            {
                // The cashier is matched against the full name shown in the combo box.
                criteria.AddCondition("Cashier", cboUser.Text, SqlOperator.Equal);
            }
            // The condition SQL is built for SQL Server and passed to GetCheckOutReport as text.
            DataTable dt = BLLFactory<KTVSuiteBill>.Instance.GetCheckOutReport(criteria.BuildConditionSql(DatabaseType.SqlServer));
            // On an empty result no extra rows are added, and the empty table is bound as is.
            if (dt.Rows.Count > 0)
            {
                DataRow v_NewRow;
                decimal _PayMoney = 0;
                decimal _ReceiveMoney = 0;
                // The new row is not in Rows until it is added after the loop, so the sums never
                // count it. Example: PayMoney 100 and 50.5 with ReceiveMoney 100 and 60 give a
                // totals row of 150.5 and 160, and the table grows from 2 rows to 5.
                v_NewRow = dt.NewRow();
                foreach (DataRow v_Row in dt.Rows)
                {
                    // A row whose PayMoney or ReceiveMoney is DBNull makes Convert.ToDecimal throw
                    // InvalidCastException, and nothing is bound.
                    _PayMoney += Convert.ToDecimal(v_Row["PayMoney"]);
                    _ReceiveMoney += Convert.ToDecimal(v_Row["ReceiveMoney"]);
                }
                v_NewRow["PayMoney"] = _PayMoney;
                v_NewRow["ReceiveMoney"] = _ReceiveMoney;
                // Two all-empty spacer rows separate the data from the totals; their empty
                // BillNumber makes RowEnter and menuItem3_Click skip them.
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(v_NewRow);
            }

            // The grid is bound through the table's DefaultView, so the totals row is part of the
            // grid's data.
            winGridView2.DataSource = dt.DefaultView;
            winGridView2.PrintTitle = Portal.gc.gAppUnit + "é€€æˆ¿é¡¹ç›®æ˜ç»†";
        }

        /// <summary>
        /// æŸ¥è¯¢æŒ‰é’®
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuItem1_Click(object sender, EventArgs e)
        {
            // The totals are recomputed by re-running the whole query, because the totals row is
            // built only inside Query.
            Query();
        }

        /// <summary>
        /// æŸ¥è¯¢æŒ‰é’®
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void QueryForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the pay-type combo box runs the query.
            if (e.KeyCode == Keys.Return)
            {
                Query();
            }
        }

        /// <summary>
        /// æŸ¥è¯¢æŒ‰é’®2
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void QueryForm_KeyDownNew(object sender, KeyEventArgs e)
        {
            // This is the same Enter handling, wired to the cashier combo box.
            if (e.KeyCode == Keys.Return)
            {
                Query();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuItem2_Click(object sender, EventArgs e)
        {
            // Exports the lower detail grid, whose context menu carries this item.
            winGridView1.ExportToExcel();
        }

        /// <summary>
        /// é€‰ä¸­/åé€‰è¡¨ä¸­çš„æ•°æ®æ—¶è§¦å‘çš„äº‹ä»¶:æ ¹æ®ä»˜æ¬¾æ–¹å¼è¿›è¡Œè¿”å›
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuItem3_Click(object sender, EventArgs e)
        {
            DataGridViewRow v_Row;
            int i;
            string _BillNumber;
            KTVSuiteBillInfo v_KTVSuiteBillInfo;
            FrmEditCheckStatus v_EditCheckStatus;

            // Each selected list row gets its own modal dialog, shown in turn.
            for (i = 0; i < winGridView2.dataGridView1.SelectedRows.Count; i++)
            {
                v_Row = winGridView2.dataGridView1.SelectedRows[i];
                _BillNumber = v_Row.Cells["BillNumber"].Value.ToString();
                if (string.IsNullOrEmpty(_BillNumber))
                {
                    continue;
                }

                // The bill is read again by number, and a number with no bill behind it is
                // skipped.
                v_KTVSuiteBillInfo = BLLFactory<KTVSuiteBill>.Instance.FindByBillNumber(_BillNumber);
                if (v_KTVSuiteBillInfo == null)
                {
                    continue;
                }

                v_EditCheckStatus = new FrmEditCheckStatus();
                v_EditCheckStatus.lblBillNumber.Text = v_KTVSuiteBillInfo.BillNumber;
                // The label shows the current status, but the saved status comes from txtStatus,
                // which is not prefilled here.
                v_EditCheckStatus.lblCheckStatus.Text = v_KTVSuiteBillInfo.CheckStatus;
                v_EditCheckStatus.lblRoomNo.Text = v_KTVSuiteBillInfo.RoomNo;
                v_EditCheckStatus.lblRoomNoDesc.Text = "";
                // The amount is shown in full, so saving without editing writes the same value
                // back, e.g. 99.50 stays 99.50.
                v_EditCheckStatus.txtAmount.Text = v_KTVSuiteBillInfo.PayMoney.ToString();
                v_EditCheckStatus.chkFP.Checked = v_KTVSuiteBillInfo.Invoice;
                // Cancelling skips only this bill; the loop goes on with the rest of the
                // selection.
                if (v_EditCheckStatus.ShowDialog() != DialogResult.OK)
                {
                    continue;
                }
                v_KTVSuiteBillInfo.CheckStatus = v_EditCheckStatus.txtStatus.Text;
                v_KTVSuiteBillInfo.Invoice = v_EditCheckStatus.chkFP.Checked;
                // An amount that is not a number leaves this bill unsaved, with a message, and
                // the rest of the selection goes on.
                decimal v_PayMoney;
                if (!decimal.TryParse(v_EditCheckStatus.txtAmount.Text, out v_PayMoney))
                {
                    MessageUtil.ShowTips(string.Format("账单{0}的金额不正确，未保存", _BillNumber));
                    continue;
                }
                // Update goes through the base BLL type with the ID as its string key, and writes
                // the status, the invoice flag and the amount together.
                v_KTVSuiteBillInfo.PayMoney = v_PayMoney;
                ((MELNEMEX.Hotel.BLL.BaseBLL<MELNEMEX.Hotel.Entity.KTVSuiteBillInfo>)MELNEMEX.Hotel.BLL.BLLFactory<MELNEMEX.Hotel.BLL.KTVSuiteBill>.Instance).Update(v_KTVSuiteBillInfo, v_KTVSuiteBillInfo.ID.ToString());
            }
            // The list grid is rebound once, after the loop, so every iteration reads the
            // original selection.
            Query();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes both context menus created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter box, the list grid and the detail grid. cmsMenu holds menuItem1
        /// (re-run the query) and menuItem3 (edit bills) and is attached to the list grid in Load;
        /// contentMenu holds menuItem2 (export) for the detail grid. Each combo box sends Enter to
        /// its own key handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox1 = new GroupBox();
            this.dtpEndSigninTime = new DateTimePicker();
            this.dtpBeginSigninTime = new DateTimePicker();
            this.cboUser = new ComboBox();
            this.cboType = new ComboBox();
            this.label1 = new Label();
            this.btnSerch = new Button();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label13 = new Label();
            this.groupBox2 = new GroupBox();
            this.winGridView2 = new WinGridViewPager();
            this.StatusBar1 = new StatusStrip();
            this.ProcessBar = new ToolStripProgressBar();
            this.cmsMenu = new ContextMenuStrip(components);
            this.menuItem1 = new ToolStripMenuItem();
            this.groupBox3 = new GroupBox();
            this.winGridView1 = new WinGridViewPager();
            this.contentMenu = new ContextMenuStrip(components);
            this.menuItem2 = new ToolStripMenuItem();
            this.menuItem3 = new ToolStripMenuItem();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            StatusBar1.SuspendLayout();
            cmsMenu.SuspendLayout();
            groupBox3.SuspendLayout();
            contentMenu.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            groupBox1.Controls.Add(dtpEndSigninTime);
            groupBox1.Controls.Add(dtpBeginSigninTime);
            groupBox1.Controls.Add(cboUser);
            groupBox1.Controls.Add(cboType);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(btnSerch);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label13);
            groupBox1.Location = new Point(8, 8);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(780, 82);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "æŸ¥è¯¢";
            // 
            // dtpEndSigninTime
            // 
            dtpEndSigninTime.CustomFormat = "yyyy-MM-dd   HH:mm:ss";
            dtpEndSigninTime.Format = DateTimePickerFormat.Custom;
            dtpEndSigninTime.Location = new Point(73, 45);
            dtpEndSigninTime.Name = "dtpEndSigninTime";
            dtpEndSigninTime.Size = new Size(161, 21);
            dtpEndSigninTime.TabIndex = 1;
            // 
            // dtpBeginSigninTime
            // 
            dtpBeginSigninTime.CustomFormat = "yyyy-MM-dd   HH:mm:ss";
            dtpBeginSigninTime.Format = DateTimePickerFormat.Custom;
            dtpBeginSigninTime.Location = new Point(73, 18);
            dtpBeginSigninTime.Name = "dtpBeginSigninTime";
            dtpBeginSigninTime.Size = new Size(161, 21);
            dtpBeginSigninTime.TabIndex = 0;
            // 
            // cboUser
            // 
            cboUser.FormattingEnabled = true;
            cboUser.Location = new Point(316, 45);
            cboUser.Name = "cboUser";
            cboUser.Size = new Size(121, 20);
            cboUser.TabIndex = 3;
            cboUser.KeyDown += new KeyEventHandler(this.QueryForm_KeyDownNew);
            // 
            // cboType
            // 
            cboType.FormattingEnabled = true;
            cboType.Location = new Point(316, 19);
            cboType.Name = "cboType";
            cboType.Size = new Size(121, 20);
            cboType.TabIndex = 2;
            cboType.KeyDown += new KeyEventHandler(this.QueryForm_KeyDown);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(257, 48);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 1;
            label1.Text = "æ”¶ é“¶ å‘˜:";
            // 
            // btnSerch
            // 
            btnSerch.Location = new Point(452, 38);
            btnSerch.Name = "btnSerch";
            btnSerch.Size = new Size(75, 23);
            btnSerch.TabIndex = 4;
            btnSerch.Text = "æŸ¥è¯¢";
            btnSerch.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(257, 22);
            label3.Name = "label3";
            label3.Size = new Size(53, 12);
            label3.TabIndex = 1;
            label3.Text = "ä»˜æ¬¾æ–¹å¼:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(14, 49);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 1;
            label2.Text = "è‡³";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(14, 23);
            label13.Name = "label13";
            label13.Size = new Size(53, 12);
            label13.TabIndex = 1;
            label13.Text = "ç­¾å•æ—¶é—´:";
            // 
            // groupBox2
            // 
            groupBox2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            groupBox2.Controls.Add(winGridView2);
            groupBox2.Location = new Point(8, 96);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(780, 266);
            groupBox2.TabIndex = 3;
            groupBox2.TabStop = false;
            groupBox2.Text = "é€€æˆ¿";
            // 
            // winGridView2
            // 
            winGridView2.AppendedMenu = null;
            winGridView2.DataSource = null;
            winGridView2.DisplayColumns = "";
            winGridView2.Dock = DockStyle.Fill;
            winGridView2.Location = new Point(3, 17);
            winGridView2.MinimumSize = new Size(540, 0);
            winGridView2.Name = "winGridView2";
            winGridView2.PrintTitle = "";
            winGridView2.Size = new Size(774, 246);
            winGridView2.TabIndex = 2;
            // 
            // StatusBar1
            // 
            StatusBar1.Items.AddRange(new ToolStripItem[] {
            ProcessBar});
            StatusBar1.Location = new Point(0, 632);
            StatusBar1.Name = "StatusBar1";
            StatusBar1.Size = new Size(795, 22);
            StatusBar1.TabIndex = 8;
            StatusBar1.Text = "StatusBar1";
            // 
            // ProcessBar
            // 
            ProcessBar.Name = "ProcessBar";
            ProcessBar.Size = new Size(100, 16);
            ProcessBar.Visible = false;
            // 
            // cmsMenu
            // 
            cmsMenu.Items.AddRange(new ToolStripItem[] {
            menuItem1,
            menuItem3});
            cmsMenu.Name = "cmsMenu";
            cmsMenu.Size = new Size(161, 70);
            // 
            // menuItem1
            // 
            menuItem1.Name = "menuItem1";
            menuItem1.Size = new Size(160, 22);
            menuItem1.Text = "é‡æ–°è®¡ç®—åˆè®¡";
            menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // groupBox3
            // 
            groupBox3.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            groupBox3.Controls.Add(winGridView1);
            groupBox3.Location = new Point(8, 368);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(780, 261);
            groupBox3.TabIndex = 3;
            groupBox3.TabStop = false;
            groupBox3.Text = "é€€æˆ¿é¡¹ç›®æ˜ç»†";
            // 
            // winGridView1
            // 
            winGridView1.AppendedMenu = null;
            winGridView1.DataSource = null;
            winGridView1.DisplayColumns = "";
            winGridView1.Dock = DockStyle.Fill;
            winGridView1.Location = new Point(3, 17);
            winGridView1.MinimumSize = new Size(540, 0);
            winGridView1.Name = "winGridView1";
            winGridView1.PrintTitle = "";
            winGridView1.Size = new Size(774, 241);
            winGridView1.TabIndex = 2;
            // 
            // contentMenu
            // 
            contentMenu.Items.AddRange(new ToolStripItem[] {
            menuItem2});
            contentMenu.Name = "contentMenu";
            contentMenu.Size = new Size(137, 26);
            // 
            // menuItem2
            // 
            menuItem2.Name = "menuItem2";
            menuItem2.Size = new Size(136, 22);
            menuItem2.Text = "å¯¼å‡ºåˆ°æœ¬åœ°Excel";
            menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            menuItem3.Name = "menuItem3";
            menuItem3.Size = new Size(160, 22);
            menuItem3.Text = "ä¿®æ”¹ä»˜æ¬¾æ–¹å¼";
            menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // KTVCheckOutStatusReport
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(795, 654);
            Controls.Add(StatusBar1);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox3);
            Name = "KTVCheckOutStatusReport";
            StartPosition = FormStartPosition.CenterScreen;
            TabText = "é€€æˆ¿é¡¹ç›®æ˜ç»†";
            Text = "é€€æˆ¿é¡¹ç›®æ˜ç»†";
            Load += new System.EventHandler(this.QueryForm_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            StatusBar1.ResumeLayout(false);
            StatusBar1.PerformLayout();
            cmsMenu.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            contentMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
