/*
 * Shows checkout bills filtered by a time range, a pay type and a charge register, with a totals
 * row, and shows the consumption lines of whichever bill row the user enters. On load the form
 * fills the two combo boxes, wires the grid events and sets the range to today. Query rebuilds the
 * bill grid from a SQL condition taken from those controls. Entering a bill row loads its detail
 * lines into the lower grid. The edit menu item opens one dialog per selected bill, saves the
 * accepted values and then re-runs Query. The query button, the Enter key in either combo box and
 * both context menus all lead to Query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.Hotel.UI.Report
{
    /// <summary>
    /// 客户上座结账统计
    /// </summary>
    public class TeaCheckOutStatusReport : BaseForm
    {
        #region Action 基本动作

        #region StandardAction 标准动作

        /// <summary>
        /// 构造函数
        /// </summary>
        public TeaCheckOutStatusReport()
        {
            // Only builds the controls; data loading and event wiring that need the grids happen
            // later in the Load handler.
            InitializeComponent();
        }

        #endregion StandardAction 标准动作

        #region Fields 字段

        /// <summary>
        /// （crs)茶水单消费总额
        /// </summary>
        private decimal _PayTeaTotalMoney = 0;

        /// <summary>
        /// (crs)茶位单消费总额
        /// </summary>
        private decimal _PayTotalMoney = 0;

        /// <summary>
        /// (crs)临时可用定金额 + 活动赠送额度 
        /// </summary>
        private decimal _PayableLimit = 0;

        /// <summary>
        /// (crs)结账额外金额
        /// </summary>
        private decimal _PayActAmount = 0;

        /// <summary>
        /// (crs)结余金额
        /// </summary>
        private decimal _RestMoney = 0;

        /// <summary>
        /// (crs)订金
        /// </summary>
        private decimal _GuestDeposit = 0;

        #endregion Fields 字段

        #endregion Action 基本动作

        #region Method 交互性动作方面方法

        /// <summary>
        /// 初始化组合选择框
        /// </summary>
        private void InitComboBox()
        {
            //加载付款方式
            var payTypes = cmbPayType.Items;
            payTypes.Clear();
            // Pay types come from the dictionary utility and replace any items already in the
            // list.
            object[] infos = DictItemUtil.GetPayType();
            payTypes.AddRange(infos);
            if (payTypes.Count > 0)
            {
                // Selecting the first pay type keeps the PayType condition in Query from starting
                // out empty.
                cmbPayType.SelectedIndex = 0;
            }

            #region 初始化入账人

            cmbChargeRegister.Items.Clear();
            // Every user's full name is listed, in the order GetAll returns them.
            List<MELNEMEX.Security.Entity.UserInfo> users = BLLFactory<Operator>.Instance.GetAll(); //获取所有系统中的用户
            foreach (var userInfo in users)
            {
                cmbChargeRegister.Items.Add(userInfo.FullName);
            }
            // "全部" is inserted after the names so it sits at index 0; Query treats it, like empty
            // text, as no charge register filter.
            cmbChargeRegister.Items.Insert(0, "全部");

            #endregion 初始化入账人
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void TeaCheckOutStatusReport_Load(object sender, EventArgs e)
        {
            InitComboBox();
            // Both grids share the one status-bar progress bar.
            winGridViewBill.ProgressBar = toolStripProgressBar1.ProgressBar;
            // The bill grid's menu holds query and edit-status; the detail grid gets a separate
            // menu whose refresh re-runs the bill query.
            winGridViewBill.AppendedMenu = contextMenuStrip1;
            winGridViewBill.dataGridView1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(winGridViewBill_DataBindingComplete);
            winGridViewDetail.ProgressBar = toolStripProgressBar1.ProgressBar;
            winGridViewDetail.AppendedMenu = contextMenuStrip2;
            // Entering a bill row drives the detail grid, so the detail grid changes whenever the
            // current bill row changes.
            winGridViewBill.dataGridView1.RowEnter += new DataGridViewCellEventHandler(winGridViewBill_RowEnter);

            // Detail headers are set once here, while the bill grid headers are reset on every
            // Query.
            winGridViewDetail.AddColumnAlias("BillNumber", "账单号");
            winGridViewDetail.AddColumnAlias("ConsumerName", "商品名称");
            winGridViewDetail.AddColumnAlias("BillOpentime", "开账时间");
            winGridViewDetail.AddColumnAlias("ConsumerType", "商品类型");
            winGridViewDetail.AddColumnAlias("ConsumerPrice", "单价");
            winGridViewDetail.AddColumnAlias("PriceUnit", "价格单位");
            winGridViewDetail.AddColumnAlias("ConsumerNumbers", "消费数量");
            winGridViewDetail.AddColumnAlias("BillAmount", "账单金额");
            winGridViewDetail.AddColumnAlias("PayType", "付款方式");
            winGridViewDetail.AddColumnAlias("BillCloseTime", "账单关闭时间");
            winGridViewDetail.AddColumnAlias("recorded", "是否记账");

            // Formatting the date and parsing it back drops the time, so the range covers today
            // from 00:00:00 to 23:59:59.
            dtpStartTime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            dtpEndTime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
        }

        /// <summary>
        /// 选中结账记录时显示消费明细
        /// </summary>
        private void winGridViewBill_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The guard needs some selection, but the row that is read is the one being entered,
            // found by e.RowIndex.
            if (winGridViewBill.dataGridView1.SelectedRows.Count > 0)
            {
                DataGridViewRow selectRow = winGridViewBill.dataGridView1.Rows[e.RowIndex];
                // Blank rows and the totals row added by Query hold DBNull here, which turns into
                // an empty string, so the early return skips them.
                string billNumber = selectRow.Cells["BillNumber"].Value.ToString();
                if (string.IsNullOrEmpty(billNumber))
                {
                    return;
                }

                // The print title is the application unit plus the bill number in parentheses.
                winGridViewDetail.PrintTitle = Portal.gc.gAppUnit + "消费明细" + string.Format("({0})", billNumber);
                winGridViewDetail.DisplayColumns = "Check" +
                                        ",BillNumber" +
                                        ",ConsumerName" +
                                        ",BillOpentime" +
                                        ",ConsumerType" +
                                        ",ConsumerPrice" +
                                        ",PriceUnit" +
                                        ",ConsumerNumbers" +
                                        ",BillAmount" +
                                        ",PayType" +
                                        ",BillCloseTime" +
                                        ",recorded";

                List<TeaConsumerListInfo> list = BLLFactory<TeaOrder>.Instance.GetBillDetailReport(billNumber);
                // The sortable list wrapper lets the detail grid sort by column.
                winGridViewDetail.DataSource = new SortableBindingList<TeaConsumerListInfo>(list);
            }
        }

        private void winGridViewBill_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        /// <summary>
        /// 查询结账记录信息事件
        /// </summary>
        private void Query()
        {
            #region 初始化显示模块控制字段

            // DisplayColumns chooses which table columns appear, and in which order; columns left
            // out stay hidden even if they have aliases below.
            winGridViewBill.DisplayColumns = "Check," +
                                    "BillNumber," +
                                    "RoomNo," +
                                    "CheckStatus," +
                                    "NoOfPerson," +
                                    "PayMoney," +
                                    "RestMoney," +
                                    "Invoice," +
                                    "PayType," +
                                    "OpenTime" +
                                    ",CloseTime," +
                                    "Remark";
            #endregion 初始化显示模块控制字段

            winGridViewBill.AddColumnAlias("BillNumber", "账单号");
            winGridViewBill.AddColumnAlias("RoomNo", "房间号");
            winGridViewBill.AddColumnAlias("CheckStatus", "结账状态");
            winGridViewBill.AddColumnAlias("NoOfPerson", "人数");
            winGridViewBill.AddColumnAlias("PayMoney", "结账金额");
            winGridViewBill.AddColumnAlias("RestMoney", "消费");
            winGridViewBill.AddColumnAlias("Invoice", "发票");
            winGridViewBill.AddColumnAlias("PayType", "付款方式");
            winGridViewBill.AddColumnAlias("OpenTime", "开台时间");
            winGridViewBill.AddColumnAlias("CloseTime", "结账时间");
            winGridViewBill.AddColumnAlias("Remark", "备注");
            winGridViewBill.AddColumnAlias("SuiteBillType", "账单类型");
            winGridViewBill.AddColumnAlias("Amount1", "微信支付");
            winGridViewBill.AddColumnAlias("Amount2", "支付宝支付");

            //查询条件从界面获取
            SearchCondition se = new SearchCondition()
                                    .AddCondition("CheckTime", this.dtpStartTime.Value.ToString(), SqlOperator.GreaterThanOrEqual)
                                    .AddCondition("CheckTime", this.dtpEndTime.Value.ToString(), SqlOperator.LessThanOrEqual)
                                    .AddCondition("PayType", this.cmbPayType.Text, SqlOperator.Equal);
            // A filter is added only for a real user name: empty text or "全部" returns every charge
            // register.
            if (!string.IsNullOrEmpty(this.cmbChargeRegister.Text) && !this.cmbChargeRegister.Text.Equals("全部"))
                se.AddCondition("ChargeRegisterName", this.cmbChargeRegister.Text, SqlOperator.Equal);

            // The condition is built as SQL Server text and passed whole to the report query.
            DataTable dt = BLLFactory<TeaSuiteBill>.Instance.GetCheckOutReport(se.BuildConditionSql(DatabaseType.SqlServer));

            // An empty result is bound as is, with no totals row.
            if (dt.Rows.Count > 0)
            {
                //合计行
                DataRow totalRow = dt.NewRow();
                decimal payMoney = 0;
                decimal restMoney = 0;
                foreach (DataRow item in dt.Rows)
                {
                    // Each bill's values are added up; for example, PayMoney 100 and 50.5 give a
                    // total of 150.5.
                    payMoney += Convert.ToDecimal(item["PayMoney"]);
                    restMoney += Convert.ToDecimal(item["RestMoney"]);
                }
                totalRow["PayMoney"] = payMoney;
                totalRow["RestMoney"] = restMoney;
                // Two empty rows go in before the totals row to set it apart; all of their cells
                // are DBNull.
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(totalRow);
            }

            // The DefaultView is bound, so the totals row is sorted along with the data rows.
            this.winGridViewBill.DataSource = dt.DefaultView;
            this.winGridViewBill.PrintTitle = Portal.gc.gAppUnit + "客户结账记录";
        }

        #endregion Method 交互性动作方面方法

        /// <summary>
        /// 右键菜单“修改结账状态”事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditOness_Click(object sender, EventArgs e)
        {
            DataGridViewRow selectRow;
            // Each selected row gets its own dialog, one after another, in SelectedRows order.
            for (int i = 0; i < winGridViewBill.dataGridView1.SelectedRows.Count; i++)
            {
                selectRow = winGridViewBill.dataGridView1.SelectedRows[i];
                String billNumber = selectRow.Cells["BillNumber"].Value.ToString();
                // Blank and totals rows have no bill number and are skipped.
                if (string.IsNullOrEmpty(billNumber))
                {
                    continue;
                }
                TeaSuiteBillInfo t = BLLFactory<TeaSuiteBill>.Instance.FindByBillNumber(billNumber);
                // A bill number with no stored bill is skipped without a message.
                if (t == null)
                {
                    continue;
                }
                FrmEditCheckStatus f = new FrmEditCheckStatus();
                f.lblBillNumber.Text = t.BillNumber;
                f.lblRoomNo.Text = t.RoomNo;
                // The room description label is cleared because the dialog is reused with no
                // description for it.
                f.lblRoomNoDesc.Text = "";
                f.lblCheckStatus.Text = t.CheckStatus;
                f.chkFP.Checked = t.Invoice;
                // The amount is shown in full, so a discounted 9.405 is saved back unrounded.
                f.txtAmount.Text = t.PayMoney.ToString();
                // Cancelling one dialog leaves that bill as it was and moves on to the next
                // selected row.
                if (f.ShowDialog() == DialogResult.OK) 
                {
                    t.CheckStatus = f.txtStatus.Text;
                    t.Invoice = f.chkFP.Checked;
                    // Text that is not a number leaves this bill unsaved, with a message, and the
                    // rest of the selection goes on.
                    decimal payMoney;
                    if (!decimal.TryParse(f.txtAmount.Text, out payMoney))
                    {
                        MessageUtil.ShowTips(string.Format("账单{0}的金额不正确，未保存", billNumber));
                        continue;
                    }
                    t.PayMoney = payMoney;
                    // The whole bill object is written back, keyed by its ID as text.
                    BLLFactory<TeaSuiteBill>.Instance.Update(t, t.ID.ToString());
                }
            }
            // Re-querying once after the saves lets the list show the edited values.
            Query();
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbtnQuery_Click(object sender, EventArgs e)
        {
            Query();
        }

        /// <summary>
        /// 回车查询
        /// </summary>
        private void QueryKeyPress(object sender, KeyEventArgs e)
        {
            // Any key other than Enter is ignored; this handler belongs to the pay type combo box.
            if (e.KeyCode != Keys.Enter)
                return;
            Query();
        }
        /// <summary>
        /// 回车查询
        /// </summary>
        private void QueryCkListKeyPress(object sender, KeyEventArgs e)
        {
            // Same as the pay type handler, but wired to the charge register combo box.
            if (e.KeyCode != Keys.Enter)
                return;
            Query();

        }

        /// <summary>
        /// 右键菜单查询事件
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query();
        }

        /// <summary>
        /// 右键菜单刷新事件
        /// </summary>
        private void menuRefresh_Click(object sender, EventArgs e)
        {
            // Refresh from the detail grid's menu reloads the bill list, and with it the bill
            // rows.
            Query();
        }

        #region Method 基本动作方法重写

        /// <summary>
        /// 基本动作方法
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds both context menus, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Method 基本动作方法重写

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private ComboBox cmbPayType;
        private Button btnQuery;
        private Label lblPayType;
        private Label lblStartTime;
        private GroupBox groupBox2;
        private ComboBox cmbChargeRegister;
        private Label lblChargeRegister;
        private Label lblEndTime;
        private DateTimePicker dtpStartTime;
        private DateTimePicker dtpEndTime;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar toolStripProgressBar1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuQuery;
        /// <summary>
        /// Upper pager grid that holds the bill rows, with the totals row at the end.
        /// </summary>
        private WinGridViewPager winGridViewBill;
        private GroupBox groupBox3;
        /// <summary>
        /// Lower pager grid that holds the consumption lines of the entered bill.
        /// </summary>
        private WinGridViewPager winGridViewDetail;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem menuRefresh;
        private ToolStripMenuItem menuEditStatus;

        /// <summary>
        /// Lays out the query group at the top, the bill grid anchored on all sides so it grows
        /// with the form, and the detail grid anchored to the bottom; the status strip is added
        /// first among the form's controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.dtpEndTime = new DateTimePicker();
            this.dtpStartTime = new DateTimePicker();
            this.cmbChargeRegister = new ComboBox();
            this.cmbPayType = new ComboBox();
            this.lblChargeRegister = new Label();
            this.btnQuery = new Button();
            this.lblPayType = new Label();
            this.lblEndTime = new Label();
            this.lblStartTime = new Label();
            this.groupBox2 = new GroupBox();
            this.winGridViewBill = new WinGridViewPager();
            this.statusStrip1 = new StatusStrip();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.menuQuery = new ToolStripMenuItem();
            this.groupBox3 = new GroupBox();
            this.winGridViewDetail = new WinGridViewPager();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.menuRefresh = new ToolStripMenuItem();
            this.menuEditStatus = new ToolStripMenuItem();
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
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.dtpEndTime);
            this.groupBox1.Controls.Add(this.dtpStartTime);
            this.groupBox1.Controls.Add(this.cmbChargeRegister);
            this.groupBox1.Controls.Add(this.cmbPayType);
            this.groupBox1.Controls.Add(this.lblChargeRegister);
            this.groupBox1.Controls.Add(this.btnQuery);
            this.groupBox1.Controls.Add(this.lblPayType);
            this.groupBox1.Controls.Add(this.lblEndTime);
            this.groupBox1.Controls.Add(this.lblStartTime);
            this.groupBox1.Location = new Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(780, 82);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndTime.Format = DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new Point(73, 45);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new Size(161, 21);
            this.dtpEndTime.TabIndex = 1;
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpStartTime.Format = DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new Point(73, 18);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new Size(161, 21);
            this.dtpStartTime.TabIndex = 0;
            // 
            // cmbChargeRegister
            // 
            this.cmbChargeRegister.FormattingEnabled = true;
            this.cmbChargeRegister.Location = new Point(316, 45);
            this.cmbChargeRegister.Name = "cmbChargeRegister";
            this.cmbChargeRegister.Size = new Size(121, 20);
            this.cmbChargeRegister.TabIndex = 3;
            this.cmbChargeRegister.KeyDown += new KeyEventHandler(this.QueryCkListKeyPress);
            // 
            // cmbPayType
            // 
            this.cmbPayType.FormattingEnabled = true;
            this.cmbPayType.Location = new Point(316, 19);
            this.cmbPayType.Name = "cmbPayType";
            this.cmbPayType.Size = new Size(121, 20);
            this.cmbPayType.TabIndex = 2;
            this.cmbPayType.KeyDown += new KeyEventHandler(this.QueryKeyPress);
            // 
            // lblChargeRegister
            // 
            this.lblChargeRegister.AutoSize = true;
            this.lblChargeRegister.Location = new Point(257, 48);
            this.lblChargeRegister.Name = "lblChargeRegister";
            this.lblChargeRegister.Size = new Size(53, 12);
            this.lblChargeRegister.TabIndex = 1;
            this.lblChargeRegister.Text = "入账人：";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new Point(452, 38);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(75, 23);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.bbtnQuery_Click);
            // 
            // lblPayType
            // 
            this.lblPayType.AutoSize = true;
            this.lblPayType.Location = new Point(257, 22);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new Size(53, 12);
            this.lblPayType.TabIndex = 1;
            this.lblPayType.Text = "付款方式";
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new Point(14, 49);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new Size(53, 12);
            this.lblEndTime.TabIndex = 1;
            this.lblEndTime.Text = "结束时间";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Location = new Point(14, 23);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new Size(53, 12);
            this.lblStartTime.TabIndex = 1;
            this.lblStartTime.Text = "开始时间";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.winGridViewBill);
            this.groupBox2.Location = new Point(8, 96);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(780, 266);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "结账记录";
            // 
            // winGridViewBill
            // 
            this.winGridViewBill.AppendedMenu = null;
            this.winGridViewBill.DataSource = null;
            this.winGridViewBill.DisplayColumns = "";
            this.winGridViewBill.Dock = DockStyle.Fill;
            this.winGridViewBill.Location = new Point(3, 17);
            this.winGridViewBill.MinimumSize = new Size(540, 0);
            this.winGridViewBill.Name = "winGridViewBill";
            this.winGridViewBill.PrintTitle = "";
            this.winGridViewBill.Size = new Size(774, 246);
            this.winGridViewBill.TabIndex = 2;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new Point(0, 632);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(795, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.menuQuery,
            this.menuEditStatus});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(161, 70);
            // 
            // menuQuery
            // 
            this.menuQuery.Name = "menuQuery";
            this.menuQuery.Size = new Size(160, 22);
            this.menuQuery.Text = "查询";
            this.menuQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.winGridViewDetail);
            this.groupBox3.Location = new Point(8, 368);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(780, 261);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "消费明细";
            // 
            // winGridViewDetail
            // 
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
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
            this.menuRefresh});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new Size(137, 26);
            // 
            // menuRefresh
            // 
            this.menuRefresh.Name = "menuRefresh";
            this.menuRefresh.Size = new Size(136, 22);
            this.menuRefresh.Text = "刷新";
            this.menuRefresh.Click += new EventHandler(this.menuRefresh_Click);
            // 
            // menuEditStatus
            // 
            this.menuEditStatus.Name = "menuEditStatus";
            this.menuEditStatus.Size = new Size(160, 22);
            this.menuEditStatus.Text = "修改结账状态";
            this.menuEditStatus.Click += new EventHandler(this.btnEditOness_Click);
            // 
            // TeaCheckOutStatusReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(795, 654);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Name = "TeaCheckOutStatusReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TabText = "客户结账统计";
            this.Text = "客户结账统计";
            this.Load += new EventHandler(this.TeaCheckOutStatusReport_Load);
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

        #endregion
    }
}
