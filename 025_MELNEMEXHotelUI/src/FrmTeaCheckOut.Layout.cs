using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 茶台结账：窗体的布局（设计器部分不在首个提交中；控件是 FrmTeaCheckOut.cs 声明的字段，
    /// 另加代码中用到而没有声明的付款选项、找零、备注）
    /// </summary>
    partial class FrmTeaCheckOut
    {
        private CheckBox ckSigned;      // 签账
        private CheckBox ck6;           // 消费卡
        private CheckBox ckCard;        // 会员卡
        private CheckBox ckCash;        // 挂账结算
        private CheckBox ckFree;        // 免单
        private Label lblChange;        // 找零
        private TextBox txtRemark;      // 备注
        private Label lblPayNote;       // 付款选项的说明
        private Button btnDiscount;
        private Button btnUnited;

        public FrmTeaCheckOut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 消息框（文字、标题和图标）
        /// </summary>
        private enum MessageBoxExIcon
        {
            Info,
            Warning,
            Stop
        }

        private static class MessageBoxEx
        {
            public static DialogResult Show(string text)
            {
                return MessageBox.Show(text, Global.CAPTION);
            }

            public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
            {
                return MessageBox.Show(text, string.IsNullOrEmpty(caption) ? Global.CAPTION : caption, buttons);
            }

            public static DialogResult Show(string text, string caption, MessageBoxExIcon icon)
            {
                MessageBoxIcon boxIcon = icon == MessageBoxExIcon.Stop ? MessageBoxIcon.Stop
                    : icon == MessageBoxExIcon.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
                return MessageBox.Show(text, caption, MessageBoxButtons.OK, boxIcon);
            }
        }

        /// <summary>
        /// 操作日志：押金、操作和内容记入当前操作员的日志
        /// </summary>
        private void OperationLog(double deposit, string operation, string content)
        {
            Portal.gc.OperateLog(string.Format("{0} {1} {2}", operation, content, deposit));
        }

        /// <summary>
        /// 金额的大写
        /// </summary>
        private string Literacy(decimal amount)
        {
            return RMBUtil.CmycurD(Convert.ToString(amount));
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
            this.groupBox2 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.tvOrderDish = new TreeView();
            this.lvAddShopping = new MELNEMEX.Hotel.UI.Controls.PrintableListView();
            this.txtDiscounts = new TextBox();
            this.txtPay = new NumEdit();
            this.txtAmount = new NumEdit();
            this.txtName = new TextBox();
            this.txtRemark = new TextBox();
            this.btnPay = new Button();
            this.btnPrint = new Button();
            this.btnCheckOut = new Button();
            this.btnQuantity = new Button();
            this.button1 = new Button();
            this.btnDiscount = new Button();
            this.btnUnited = new Button();
            this.checkBox1 = new CheckBox();
            this.chkMemberPrice = new CheckBox();
            this.ckSigned = new CheckBox();
            this.ck6 = new CheckBox();
            this.ckCard = new CheckBox();
            this.ckCash = new CheckBox();
            this.ckFree = new CheckBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.imageList1 = new ImageList(this.components);
            this.SuspendLayout();

            // 待结账的茶台
            this.tvOrderDish.Dock = DockStyle.Fill;
            this.tvOrderDish.HideSelection = false;
            this.tvOrderDish.AfterSelect += new TreeViewEventHandler(this.tvOrderDish_AfterSelect);
            this.groupBox3.Text = "待结账的茶台";
            this.groupBox3.Location = new Point(8, 8);
            this.groupBox3.Size = new Size(170, 520);
            this.groupBox3.Controls.Add(this.tvOrderDish);

            // 茶台信息
            this.groupBox1.Text = "茶台信息";
            this.groupBox1.Location = new Point(186, 8);
            this.groupBox1.Size = new Size(700, 78);
            this.label1 = NewLabel(this.groupBox1, "", 600, 22, 90);
            this.label2 = NewLabel(this.groupBox1, "茶台", 10, 22, 40);
            this.lblRoomCode = NewLabel(this.groupBox1, "", 52, 22, 70);
            this.label3 = NewLabel(this.groupBox1, "类型", 130, 22, 40);
            this.lblCustomerName = NewLabel(this.groupBox1, "", 172, 22, 120);
            this.label14 = NewLabel(this.groupBox1, "时长", 300, 22, 40);
            this.lblInDays = NewLabel(this.groupBox1, "", 342, 22, 90);
            this.lbCheckInUser = NewLabel(this.groupBox1, "", 440, 22, 150);
            this.label15 = NewLabel(this.groupBox1, "客户", 10, 48, 40);
            Place(this.groupBox1, this.txtName, 52, 45, 180);
            this.button1.Text = "查找";
            this.button1.Click += new EventHandler(this.btnCustomerSelect_Click);
            Place(this.groupBox1, this.button1, 238, 44, 60);
            this.label13 = NewLabel(this.groupBox1, "备注", 310, 48, 40);
            Place(this.groupBox1, this.txtRemark, 352, 45, 330);

            // 消费明细
            this.lvAddShopping.Dock = DockStyle.Fill;
            this.lvAddShopping.View = View.Details;
            this.lvAddShopping.FullRowSelect = true;
            this.lvAddShopping.ContextMenuStrip = this.contextMenuStrip1;
            this.lvAddShopping.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader1 = new ColumnHeader { Text = "项目", Width = 160 },
                this.columnHeader2 = new ColumnHeader { Text = "单价", Width = 80 },
                this.columnHeader3 = new ColumnHeader { Text = "金额", Width = 80 },
                this.columnHeader4 = new ColumnHeader { Text = "", Width = 80 } });
            this.toolStripMenuItem1.Text = "发送账单";
            this.toolStripMenuItem1.Click += new EventHandler(this.BtnOK_Click);
            this.contextMenuStrip1.Items.Add(this.toolStripMenuItem1);
            this.groupBox4.Text = "消费明细";
            this.groupBox4.Location = new Point(186, 92);
            this.groupBox4.Size = new Size(700, 260);
            this.groupBox4.Controls.Add(this.lvAddShopping);

            // 结账
            this.groupBox2.Text = "结账";
            this.groupBox2.Location = new Point(186, 358);
            this.groupBox2.Size = new Size(700, 170);
            this.label5 = NewLabel(this.groupBox2, "消费金额", 10, 22, 60);
            this.lblAmount = NewLabel(this.groupBox2, "0", 72, 22, 80);
            this.label6 = NewLabel(this.groupBox2, "已付", 160, 22, 40);
            this.label4 = NewLabel(this.groupBox2, "", 600, 22, 10);
            this.lblPayed = NewLabel(this.groupBox2, "0", 202, 22, 80);
            this.label7 = NewLabel(this.groupBox2, "优惠", 290, 22, 40);
            Place(this.groupBox2, this.txtDiscounts, 332, 19, 80);
            this.txtDiscounts.TextChanged += new EventHandler(this.txtDiscounts_TextChanged);
            this.lblConsume = NewLabel(this.groupBox2, "", 420, 22, 80);
            this.lblTotal = NewLabel(this.groupBox2, "", 510, 22, 80);
            this.label8 = NewLabel(this.groupBox2, "应收金额", 10, 52, 60);
            this.txtAmount.Text = "0";
            Place(this.groupBox2, this.txtAmount, 72, 49, 90);
            this.txtAmount.TextChanged += new EventHandler(this.txtAmount_TextChanged);
            this.label9 = NewLabel(this.groupBox2, "付款", 170, 52, 40);
            Place(this.groupBox2, this.txtPay, 212, 49, 90);
            this.label10 = NewLabel(this.groupBox2, "找零", 310, 52, 40);
            this.lblChange = NewLabel(this.groupBox2, "0.00", 352, 52, 80);
            this.lblChange.ForeColor = Color.Red;
            this.label11 = NewLabel(this.groupBox2, "数量", 440, 52, 40);
            this.btnQuantity.Text = "1";
            Place(this.groupBox2, this.btnQuantity, 482, 48, 50);
            this.ckCash.Text = "挂账结算";
            this.ck6.Text = "消费卡";
            this.ckSigned.Text = CheckStatus.签账.ToString();
            this.ckCard.Text = "会员卡";
            this.checkBox1.Text = "代金券";
            this.ckFree.Text = "免单";
            this.chkMemberPrice.Text = "开发票";
            int x = 10;
            foreach (CheckBox box in new CheckBox[] { this.ckCash, this.ck6, this.ckSigned, this.ckCard, this.checkBox1, this.ckFree, this.chkMemberPrice })
            {
                Place(this.groupBox2, box, x, 80, 85);
                x += 90;
            }
            this.lblPayNote = NewLabel(this.groupBox2, "", 10, 106, 680);
            this.lblPayNote.ForeColor = Color.Blue;
            this.ck6.CheckedChanged += new EventHandler(this.ConsumeCheck_CheckedChanged);
            this.ckSigned.CheckedChanged += new EventHandler(this.VoucherCheck_CheckedChanged);
            this.ckCard.CheckedChanged += new EventHandler(this.BreakfastCheck_CheckedChanged);
            this.ckFree.CheckedChanged += new EventHandler(this.ckFree_CheckedChanged);
            this.chkMemberPrice.CheckedChanged += new EventHandler(this.chkMemberPrice_CheckedChanged);
            this.txtPay.TextChanged += new EventHandler(this.txtPay_TextChanged);

            this.btnDiscount.Text = "折扣(&D)";
            this.btnDiscount.Click += new EventHandler(this.btnDiscount_Click);
            this.btnUnited.Text = "联合付款(&U)";
            this.btnUnited.Click += new EventHandler(this.UnitedCheckOut_Click);
            this.btnPay.Text = "现金结账(&M)";
            this.btnPay.Click += new EventHandler(this.btnPay_Click);
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.Click += new EventHandler(this.Print_Click);
            Button btnOk = new Button { Text = "结账(&S)" };
            btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCheckOut.Text = "关闭(&C)";
            this.btnCheckOut.Click += new EventHandler(this.btnCheckOut_Click);
            x = 186;
            foreach (Button button in new Button[] { this.btnDiscount, this.btnUnited, this.btnPay, this.btnPrint, btnOk, this.btnCheckOut })
            {
                Place(this, button, x, 536, 90);
                x += 100;
            }

            this.ClientSize = new Size(896, 570);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Name = "FrmTeaCheckOut";
            this.Text = "茶台结账";
            this.TabText = "茶台结账";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmTeaCheckOut_Load);
            this.FormClosed += new FormClosedEventHandler(this.FrmTeaCheckOut_FormClosed);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 联合付款（现金、刷卡、信用卡、代金券）：客房的联合付款对话框，带茶台开台单
    /// </summary>
    public class FrmTeaUnitedCheckOut : FrmUnitedCheckOut
    {
        public new TeaOrderInfo orderInfo;
    }

    /// <summary>
    /// 文字转为金额：空白或不是数字时为 0
    /// </summary>
    internal static class StringConvertExtensions
    {
        public static decimal St2Dec(this string text)
        {
            decimal value;
            return decimal.TryParse(text, out value) ? value : 0m;
        }
    }
}
