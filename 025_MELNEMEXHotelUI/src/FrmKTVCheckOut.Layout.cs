using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 包厢结账：窗体的布局（设计器部分不在首个提交中；控件是 FrmKTVCheckOut.cs 声明的字段，
    /// 另加代码中用到而没有声明的几个付款选项）
    /// </summary>
    partial class FrmKTVCheckOut
    {
        private CheckBox chkPoint;      // 使用积分
        private CheckBox chkBill;       // 签单
        private CheckBox chkFree;       // 免单
        private CheckBox chkInvoice;    // 开发票
        private ComboBox cmbCheckStatus; // 结账状态（CheckStatus 的成员名）
        private Button btnPrint;
        private Button btnDiscount;
        private Button btnCalculate;
        private ToolStripMenuItem menuPrintBill;

        public FrmKTVCheckOut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 操作日志：押金、操作和内容记入当前操作员的日志
        /// </summary>
        private void OperationLog(string deposit, string operation, string content)
        {
            Portal.gc.OperateLog(string.Format("{0} {1} {2}", operation, content, deposit));
        }

        private static Label NewLabel(Control parent, string text, int x, int y, int width)
        {
            Label label = new Label { Text = text, Location = new Point(x, y), Size = new Size(width, 20) };
            parent.Controls.Add(label);
            return label;
        }

        private static void Place(Control parent, Control control, int x, int y, int width)
        {
            control.Location = new Point(x, y);
            control.Size = new Size(width, control is Button ? 25 : 21);
            parent.Controls.Add(control);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.treeView1 = new TreeView();
            this.groupBox4 = new GroupBox();
            this.listView1 = new MELNEMEX.Hotel.UI.Controls.PrintableListView();
            this.groupBox2 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.txtPay = new NumEdit();
            this.txtAmount = new NumEdit();
            this.txtName = new TextBox();
            this.chkCash = new CheckBox();
            this.chkMSCard = new CheckBox();
            this.chkPoint = new CheckBox();
            this.chkBill = new CheckBox();
            this.chkFree = new CheckBox();
            this.chkInvoice = new CheckBox();
            this.cmbCheckStatus = new ComboBox();
            this.btnAuth = new Button();
            this.btnSAVE = new Button();
            this.btnAdd = new Button();
            this.btnCancel = new Button();
            this.btnPrint = new Button();
            this.btnDiscount = new Button();
            this.btnCalculate = new Button();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.menuPrintBill = new ToolStripMenuItem();
            this.imageList1 = new ImageList(this.components);
            this.SuspendLayout();

            // 包厢树（左）
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.trvwBilliard_AfterSelect);
            this.groupBox1.Text = "使用中的包厢";
            this.groupBox1.Location = new Point(8, 8);
            this.groupBox1.Size = new Size(170, 520);
            this.groupBox1.Controls.Add(this.treeView1);

            // 包厢信息
            this.groupBox2.Text = "包厢信息";
            this.groupBox2.Location = new Point(186, 8);
            this.groupBox2.Size = new Size(700, 78);
            this.label17 = NewLabel(this.groupBox2, "包厢号", 10, 22, 50);
            this.label18 = NewLabel(this.groupBox2, "", 62, 22, 80);
            this.label23 = NewLabel(this.groupBox2, "服务员", 150, 22, 50);
            this.label42 = NewLabel(this.groupBox2, "", 202, 22, 80);
            this.label21 = NewLabel(this.groupBox2, "结账单号", 290, 22, 60);
            this.label22 = NewLabel(this.groupBox2, "", 352, 22, 140);
            this.label1 = NewLabel(this.groupBox2, "使用时间", 500, 22, 60);
            this.label2 = NewLabel(this.groupBox2, "", 562, 22, 130);
            this.label19 = NewLabel(this.groupBox2, "备注", 10, 48, 50);
            this.label20 = NewLabel(this.groupBox2, "", 62, 48, 300);
            this.label3 = NewLabel(this.groupBox2, "客户", 370, 48, 40);
            Place(this.groupBox2, this.txtName, 412, 45, 180);
            this.btnAuth.Text = "查找";
            this.btnAuth.Click += new EventHandler(this.btnSearchCustomer_Click);
            Place(this.groupBox2, this.btnAuth, 598, 44, 60);

            // 消费明细
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.View = View.Details;
            this.listView1.FullRowSelect = true;
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader1 = new ColumnHeader { Text = "编号", Width = 45 },
                this.columnHeader2 = new ColumnHeader { Text = "项目", Width = 100 },
                this.columnHeader3 = new ColumnHeader { Text = "单价", Width = 60 },
                this.columnHeader4 = new ColumnHeader { Text = "折扣", Width = 45 },
                this.columnHeader5 = new ColumnHeader { Text = "数量", Width = 45 },
                this.columnHeader6 = new ColumnHeader { Text = "原价金额", Width = 70 },
                this.columnHeader8 = new ColumnHeader { Text = "折后单价", Width = 70 },
                this.columnHeader9 = new ColumnHeader { Text = "金额", Width = 70 },
                this.columnHeader10 = new ColumnHeader { Text = "时间", Width = 130 },
                this.columnHeader11 = new ColumnHeader { Text = "操作员", Width = 60 } });
            this.menuPrintBill.Text = "账单";
            this.menuPrintBill.Click += new EventHandler(this.PrintBill);
            this.contextMenuStrip1.Items.Add(this.menuPrintBill);
            this.groupBox4.Text = "消费明细";
            this.groupBox4.Location = new Point(186, 92);
            this.groupBox4.Size = new Size(700, 260);
            this.groupBox4.Controls.Add(this.listView1);

            // 结账
            this.groupBox3.Text = "结账";
            this.groupBox3.Location = new Point(186, 358);
            this.groupBox3.Size = new Size(700, 170);
            this.label30 = NewLabel(this.groupBox3, "应收金额", 10, 22, 60);
            this.label31 = NewLabel(this.groupBox3, "0.00", 72, 22, 80);
            this.label26 = NewLabel(this.groupBox3, "消费原价", 160, 22, 60);
            this.label27 = NewLabel(this.groupBox3, "0.00", 222, 22, 80);
            this.label28 = NewLabel(this.groupBox3, "押金", 310, 22, 40);
            this.label29 = NewLabel(this.groupBox3, "0.00", 352, 22, 80);
            this.label32 = NewLabel(this.groupBox3, "合计", 440, 22, 40);
            this.label16 = NewLabel(this.groupBox3, "0.00", 482, 22, 80);
            this.label41 = NewLabel(this.groupBox3, "", 570, 22, 120);
            this.label33 = NewLabel(this.groupBox3, "实收金额", 10, 52, 60);
            this.txtAmount.Text = "0";
            Place(this.groupBox3, this.txtAmount, 72, 49, 90);
            this.label34 = NewLabel(this.groupBox3, "付款", 170, 52, 40);
            Place(this.groupBox3, this.txtPay, 212, 49, 90);
            this.label38 = NewLabel(this.groupBox3, "找零", 310, 52, 40);
            this.label39 = NewLabel(this.groupBox3, "0.00", 352, 52, 80);
            this.label39.ForeColor = Color.Red;
            NewLabel(this.groupBox3, "结账状态", 440, 52, 60);
            this.cmbCheckStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCheckStatus.Items.AddRange(new object[] { CheckStatus.Checked.ToString(), CheckStatus.Credit.ToString() });
            this.cmbCheckStatus.SelectedIndex = 0;
            Place(this.groupBox3, this.cmbCheckStatus, 502, 49, 100);
            this.chkCash.Text = "挂账结算";
            this.chkPoint.Text = "使用积分";
            this.chkBill.Text = "签单";
            this.chkMSCard.Text = "会员卡";
            this.chkFree.Text = "免单";
            this.chkInvoice.Text = "开发票";
            int x = 10;
            foreach (CheckBox box in new CheckBox[] { this.chkCash, this.chkPoint, this.chkBill, this.chkMSCard, this.chkFree, this.chkInvoice })
            {
                Place(this.groupBox3, box, x, 80, 85);
                x += 90;
            }
            this.label43 = NewLabel(this.groupBox3, "", 10, 106, 680);
            this.label43.ForeColor = Color.Blue;
            this.chkPoint.CheckedChanged += new EventHandler(this.chkPoint_CheckedChanged);
            this.chkBill.CheckedChanged += new EventHandler(this.chkBill_CheckedChanged);
            this.chkMSCard.CheckedChanged += new EventHandler(this.chkCard_CheckedChanged);
            this.chkFree.CheckedChanged += new EventHandler(this.cb_paid_CheckedChanged);
            this.txtPay.TextChanged += new EventHandler(this.txtPay_TextChanged);

            this.btnDiscount.Text = "折扣(&D)";
            this.btnDiscount.Click += new EventHandler(this.btnDiscount_Click);
            this.btnCalculate.Text = "计算(&J)";
            this.btnCalculate.Click += new EventHandler(this.btnCalculate_Click);
            this.btnAdd.Text = "联合付款(&U)";
            this.btnAdd.Click += new EventHandler(this.txtAmount_Enter);
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.Click += new EventHandler(this.btnPrintNotes_Click);
            this.btnSAVE.Text = "结账(&S)";
            this.btnSAVE.Click += new EventHandler(this.cmdCheckOut_Click);
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.Click += (s, e) => this.Close();
            x = 186;
            foreach (Button button in new Button[] { this.btnDiscount, this.btnCalculate, this.btnAdd, this.btnPrint, this.btnSAVE, this.btnCancel })
            {
                Place(this, button, x, 536, 90);
                x += 100;
            }

            this.ClientSize = new Size(896, 570);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Name = "FrmKTVCheckOut";
            this.Text = "包厢结账";
            this.TabText = "包厢结账";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmKTVCheckOut_Load);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 联合付款（现金、刷卡、信用卡、代金券）：客房的联合付款对话框，带包厢开房单
    /// </summary>
    public class FrmKTVUnitedCheckOut : FrmUnitedCheckOut
    {
        public new KTVOrderInfo orderInfo;
    }

    /// <summary>
    /// 金额的显示格式
    /// </summary>
    internal static class ComStr
    {
        public const string FormatToPriceDecimal = "0.00";
    }
}
