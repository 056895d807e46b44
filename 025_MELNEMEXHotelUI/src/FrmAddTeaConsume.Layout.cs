using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 茶台消费：窗体的布局（设计器部分不在首个提交中；控件是 FrmAddTeaConsume.cs 声明的字段，
    /// 另加代码中用到而没有声明的几个控件，沿用代码中的名字）
    /// </summary>
    partial class FrmAddTeaConsume
    {
        private TextBox AngCLY0Lwl;             // 商品查找
        private Button btnSearch;
        private ListView j9WCss2Eb1;            // 查找到的商品
        private ListView Y0TCrwInPr;            // 消费明细
        private Label q0SCJpAfnr;               // 消费合计
        private Button fQDC3Pj9S9;              // 退货
        private Button GHTC5gc1Ub;              // 转台
        private ToolStripMenuItem DwXCKNIbXM;   // 转台（右键菜单）
        private ToolStripMenuItem menuBackGoods;
        private ContextMenuStrip menuConsume;

        public FrmAddTeaConsume()
        {
            InitializeComponent();
        }

        private static ColumnHeader Column(string text, int width)
        {
            return new ColumnHeader { Text = text, Width = width };
        }

        private static void Place(Control parent, Control control, int x, int y, int width, int height)
        {
            control.Location = new System.Drawing.Point(x, y);
            control.Size = new System.Drawing.Size(width, height);
            parent.Controls.Add(control);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox4 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.label2 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.lblRoomNo = new Label();
            this.AngCLY0Lwl = new TextBox();
            this.btnSearch = new Button();
            this.tv_class = new TreeView();
            this.j9WCss2Eb1 = new ListView();
            this.txtQuantity = new NumEdit();
            this.btnOk = new Button();
            this.Y0TCrwInPr = new ListView();
            this.q0SCJpAfnr = new Label();
            this.fQDC3Pj9S9 = new Button();
            this.GHTC5gc1Ub = new Button();
            this.btnCancel = new Button();
            this.menuConsume = new ContextMenuStrip(this.components);
            this.menuBackGoods = new ToolStripMenuItem();
            this.DwXCKNIbXM = new ToolStripMenuItem();
            this.SuspendLayout();

            // 商品
            this.groupBox4.Text = "商品";
            Place(this, this.groupBox4, 8, 8, 466, 392);
            this.label2.Text = "商品名称";
            Place(this.groupBox4, this.label2, 10, 22, 60, 20);
            this.AngCLY0Lwl.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) this.SearchGoodsHandler(s, e); };
            Place(this.groupBox4, this.AngCLY0Lwl, 72, 19, 150, 21);
            this.btnSearch.Text = "查找";
            this.btnSearch.Click += new System.EventHandler(this.SearchGoodsHandler);
            Place(this.groupBox4, this.btnSearch, 228, 18, 60, 23);
            this.tv_class.HideSelection = false;
            this.tv_class.DoubleClick += new System.EventHandler(this.tvGoods_DoubleClick);
            Place(this.groupBox4, this.tv_class, 10, 48, 180, 300);
            this.j9WCss2Eb1.View = View.Details;
            this.j9WCss2Eb1.FullRowSelect = true;
            this.j9WCss2Eb1.HideSelection = false;
            this.j9WCss2Eb1.Columns.AddRange(new ColumnHeader[] { Column("编号", 45), Column("名称", 100), Column("单价", 55), Column("库存", 50) });
            this.j9WCss2Eb1.DoubleClick += new System.EventHandler(this.btnAdd_Click);
            Place(this.groupBox4, this.j9WCss2Eb1, 196, 48, 260, 300);
            this.label4.Text = "数量";
            Place(this.groupBox4, this.label4, 10, 360, 40, 20);
            this.txtQuantity.InputType = NumEdit.NumEditType.Integer;
            this.txtQuantity.Text = "1";
            Place(this.groupBox4, this.txtQuantity, 52, 357, 60, 21);
            this.btnOk.Text = "添加(&A)";
            this.btnOk.Click += new System.EventHandler(this.btnAdd_Click);
            Place(this.groupBox4, this.btnOk, 120, 356, 75, 23);

            // 消费明细
            this.groupBox3.Text = "号茶台消费";
            Place(this, this.groupBox3, 482, 8, 520, 392);
            this.label5.Text = "消费合计";
            Place(this.groupBox3, this.label5, 150, 22, 60, 20);
            Place(this.groupBox3, this.lblRoomNo, 10, 22, 130, 20);
            this.q0SCJpAfnr.ForeColor = System.Drawing.Color.Red;
            Place(this.groupBox3, this.q0SCJpAfnr, 212, 22, 120, 20);
            this.menuBackGoods.Text = "退货";
            this.menuBackGoods.Click += new System.EventHandler(this.itemBackGoods_Click);
            this.DwXCKNIbXM.Text = "转台";
            this.DwXCKNIbXM.Click += new System.EventHandler(this.itemTransfer_Click);
            this.menuConsume.Items.AddRange(new ToolStripItem[] { this.menuBackGoods, this.DwXCKNIbXM });
            this.Y0TCrwInPr.View = View.Details;
            this.Y0TCrwInPr.FullRowSelect = true;
            this.Y0TCrwInPr.HideSelection = false;
            this.Y0TCrwInPr.MultiSelect = false;
            this.Y0TCrwInPr.ContextMenuStrip = this.menuConsume;
            this.Y0TCrwInPr.Columns.AddRange(new ColumnHeader[] { Column("名称", 90), Column("编号", 45), Column("单价", 55), Column("类别", 50),
                Column("数量", 45), Column("金额", 60), Column("时间", 130), Column("操作员", 60), Column("备注", 60) });
            this.Y0TCrwInPr.SelectedIndexChanged += new System.EventHandler(this.lstOrder_SelectedIndexChanged);
            Place(this.groupBox3, this.Y0TCrwInPr, 10, 48, 500, 300);
            this.fQDC3Pj9S9.Text = "退货(&B)";
            this.fQDC3Pj9S9.Click += new System.EventHandler(this.btnBackGoods_Click);
            Place(this.groupBox3, this.fQDC3Pj9S9, 10, 356, 75, 23);
            this.GHTC5gc1Ub.Text = "转台(&T)";
            this.GHTC5gc1Ub.Click += new System.EventHandler(this.itemTransfer_Click);
            Place(this.groupBox3, this.GHTC5gc1Ub, 92, 356, 75, 23);

            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnClose_Click);
            Place(this, this.btnCancel, 926, 408, 75, 23);

            this.ClientSize = new System.Drawing.Size(1010, 440);
            this.Name = "FrmAddTeaConsume";
            this.Text = "茶台消费";
            this.TabText = "茶台消费";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmAddTeaConsume_Load);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 茶台退货：客房的退货对话框（退货数量、可退数量、原因）
    /// </summary>
    public class FrmBackTeaOrder : FrmBackOrder
    {
    }
}
