/*
 * Shows a filtered customer report in a paged grid. On load, the room-type combo is filled with
 * every tea suite type name, and the grid is given the status-bar progress bar and the context
 * menu. The search button, Enter in the phone box and the menu's print item all run BindData.
 * BindData sets the column captions, builds a SQL Server condition string from the current
 * filters, and binds the default view of the table that TeaOrder's GetCustomerReport returns.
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
    using MELNEMEX.OrderWater.Commons;
    using MELNEMEX.Pager.WinControl;

    public class KTVCustomerReport : BaseForm
    {
        private IContainer components ;
        private GroupBox gpbSearch;
        private TextBox txtContentKeys;
        private Label label3;
        private Button btnSearch;
        private GroupBox groupBox2;
        private ComboBox cboSuitType;
        private Label label2;
        private CheckBox chkShowCustomerCount;
        private WinGridViewPager grid;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar toolStripProgressBar1;
        private ContextMenuStrip memu;
        private ToolStripMenuItem tsmiPrint;

        public KTVCustomerReport()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components =new Container();
            gpbSearch = new GroupBox();
            chkShowCustomerCount = new CheckBox();
            cboSuitType = new ComboBox();
            btnSearch = new Button();
            label2 = new Label();
            txtContentKeys = new TextBox();
            label3 = new Label();
            groupBox2 = new GroupBox();
            grid = new WinGridViewPager();
            statusStrip1 = new StatusStrip();
            toolStripProgressBar1 = new ToolStripProgressBar();
            memu = new ContextMenuStrip(components);
            tsmiPrint = new ToolStripMenuItem();
            gpbSearch.SuspendLayout();
            groupBox2.SuspendLayout();
            statusStrip1.SuspendLayout();
            memu.SuspendLayout();
            base.SuspendLayout();
            this.gpbSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gpbSearch.Controls.Add(this.chkShowCustomerCount);
            this.gpbSearch.Controls.Add(this.cboSuitType);
            this.gpbSearch.Controls.Add(this.btnSearch);
            this.gpbSearch.Controls.Add(this.label2);
            this.gpbSearch.Controls.Add(this.txtContentKeys);
            this.gpbSearch.Controls.Add(this.label3);
            this.gpbSearch.Location = new Point(7, 4);
            this.gpbSearch.Name = "gpbSearch";
            this.gpbSearch.Size = new Size(0x309, 0x39);
            this.gpbSearch.TabIndex = 0;
            this.gpbSearch.TabStop = false;
            this.gpbSearch.Text = "查询条件";
            this.chkShowCustomerCount.AutoSize = true;
            this.chkShowCustomerCount.Checked = true;
            this.chkShowCustomerCount.CheckState = CheckState.Checked;
            this.chkShowCustomerCount.Location = new Point(0x18b, 0x15);
            this.chkShowCustomerCount.Name = "chkShowCustomerCount";
            this.chkShowCustomerCount.Size = new Size(0x48, 0x10);
            this.chkShowCustomerCount.TabIndex = 5;
            this.chkShowCustomerCount.Text = "显示客人次数";
            this.cboSuitType.FormattingEnabled = true;
            this.cboSuitType.Location = new Point(0x10c, 0x14);
            this.cboSuitType.Name = "cboSuitType";
            this.cboSuitType.Size = new Size(0x79, 20);
            this.cboSuitType.TabIndex = 4;
            this.btnSearch.Location = new Point(0x1e2, 0x12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x4b, 0x17);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xd1, 0x17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 0xc);
            this.label2.TabIndex = 1;
            this.label2.Text = "茶楼房间";
            this.txtContentKeys.Location = new Point(0x48, 0x12);
            this.txtContentKeys.Name = "txtContentKeys";
            this.txtContentKeys.Size = new Size(0x7e, 0x15);
            this.txtContentKeys.TabIndex = 2;
            this.txtContentKeys.KeyDown += new KeyEventHandler(this.txtContentKeys_KeyDown);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x19, 0x17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x29, 0xc);
            this.label3.TabIndex = 1;
            this.label3.Text = "手机号";
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.grid);
            this.groupBox2.Location = new Point(7, 0x43);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x309, 0x1fb);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询结果";
            this.grid.AppendedMenu = null;
            this.grid.DataSource = null;
            this.grid.DisplayColumns = "";
            this.grid.Dock = DockStyle.Fill;
            this.grid.Location = new Point(3, 0x11);
            this.grid.MinimumSize = new Size(540, 0);
            this.grid.Name = "grid";
            this.grid.PrintTitle = "";
            this.grid.Size = new Size(0x303, 0x1e7);
            this.grid.TabIndex = 1;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripProgressBar1 });
            this.statusStrip1.Location = new Point(0, 0x241);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(0x318, 0x16);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new Size(100, 0x10);
            this.toolStripProgressBar1.Visible = false;
            this.memu.Items.AddRange(new ToolStripItem[] { this.tsmiPrint });
            this.memu.Name = "memu";
            this.memu.Size = new Size(137, 0x1a);
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new Size(0x88, 0x16);
            this.tsmiPrint.Text = "客户回头率打印";
            this.tsmiPrint.Click += new EventHandler(this.tsmiPrint_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x318, 599);
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.gpbSearch);
            base.Name = "KTVCustomerReport";
            this.Text = "客户回头率统计";
            base.Load += new EventHandler(this.KTVCustomerReport_Load);
            this.gpbSearch.ResumeLayout(false);
            this.gpbSearch.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.memu.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void KTVCustomerReport_Load(object sender, EventArgs e)
        {
            this.InitSuiteTypes();
            // InitializeComponent leaves AppendedMenu null, so the grid only gets the right-click
            // print menu once these assignments run.
            this.grid.ProgressBar = this.toolStripProgressBar1.ProgressBar;
            this.grid.AppendedMenu = this.memu;
        }

        private void InitSuiteTypes()
        {
            this.cboSuitType.Items.Clear();
            List<TeaSuiteTypeInfo> list = BLLFactory<TeaSuiteType>.Instance.GetAll();
            foreach (TeaSuiteTypeInfo info in list)
            {
                // The name serves as both the display text and the value, so the combo's Text is
                // the suite type name that BindData matches against f.Name.
                CListItem item = new CListItem(info.Name, info.Name);
                this.cboSuitType.Items.Add(item);
            }
        }

        private void BindData()
        {
            this.grid.AddColumnAlias("TeaContractNO", "编号");
            this.grid.AddColumnAlias("SuitTypeName", "茶楼房间");
            this.grid.AddColumnAlias("SuiteName", "房间号");
            this.grid.AddColumnAlias("IDCard", "身份证");
            this.grid.AddColumnAlias("Tel", "手机号");
            this.grid.AddColumnAlias("CarNumber", "车牌");
            this.grid.AddColumnAlias("ExtraMoney", "润铺资金");
            this.grid.AddColumnAlias("ContractStartTime", "签约时间");
            this.grid.AddColumnAlias("CommoncCheckInTime", "入住时间");
            this.grid.AddColumnAlias("ContractEndTime", "退房时间");
            this.grid.AddColumnAlias("Birthday", "生日");
            this.grid.AddColumnAlias("CountPeople", "入住人数");
            this.grid.AddColumnAlias("Saler", "推荐人");
            this.grid.AddColumnAlias("PreDays", "续住时间");
            this.grid.AddColumnAlias("TeaContractState", "状态");
            SearchCondition cdt = new SearchCondition();
            // Both filters use Like on raw control text, so a partial phone number or a room-type
            // name typed into the combo also narrows the results.
            cdt.AddCondition("c.Tel", this.txtContentKeys.Text, SqlOperator.Like);
            cdt.AddCondition("f.Name", this.cboSuitType.Text, SqlOperator.Like);
            if (this.chkShowCustomerCount.Checked)
            {
                // When checked, only rows whose TeaContractState is greater than 1 are kept. When
                // unchecked, no state filter is added.
                cdt.AddCondition("TeaContractState", 1, SqlOperator.MoreThan);
            }
            this.grid.DisplayColumns = "TeaContractNO,SuitTypeName,SuiteName,CustomerName,HelloManName,IDCard,Tel,Birthday,CarNumber,ContractStartTime,CommoncCheckInTime,ContractEndTime,PreDays,CountPeople,Saler,ExtraMoney,TeaContractState";
            // The condition string is built for SQL Server syntax, and the result is cast to
            // DataTable before its DefaultView is bound.
            DataTable customerReport = (DataTable) BLLFactory<TeaOrder>.Instance.GetCustomerReport(cdt.BuildConditionSql(DatabaseType.SqlServer));
            this.grid.DataSource = customerReport.DefaultView;
            // The printed title is the unit name held in Portal.gc.gAppUnit followed by the report
            // caption.
            this.grid.PrintTitle = Portal.gc.gAppUnit + "客户回头率";
        }

        private void txtContentKeys_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Passing null sender and args is harmless because btnSearch_Click ignores both.
                this.btnSearch_Click(null, null);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void tsmiPrint_Click(object sender, EventArgs e)
        {
            // Re-runs BindData with the current filters and rebinds the grid.
            this.BindData();
        }
    }
}
