using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 茶台消费：窗体的布局（设计器部分不在首个提交中；控件是 FrmAddTeaConsume.cs 声明的字段，
    /// 另加代码中用到而没有声明的几个控件，沿用代码中的名字）
    /// </summary>
    partial class FrmAddTeaConsume
    {
        private TextBox txtSearch;              // 商品查找
        private Button btnSearch;
        private ListView lvGoods;               // 查找到的商品
        private ListView lvConsume;             // 消费明细
        private Label lblAmount;                // 消费合计
        private Button btnBackGoods;            // 退货
        private Button btnTransfer;             // 转台
        private ToolStripMenuItem menuTransfer; // 转台（右键菜单）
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
            this.txtSearch = new TextBox();
            this.btnSearch = new Button();
            this.tv_class = new TreeView();
            this.lvGoods = new ListView();
            this.txtQuantity = new NumEdit();
            this.btnOk = new Button();
            this.lvConsume = new ListView();
            this.lblAmount = new Label();
            this.btnBackGoods = new Button();
            this.btnTransfer = new Button();
            this.btnCancel = new Button();
            this.menuConsume = new ContextMenuStrip(this.components);
            this.menuBackGoods = new ToolStripMenuItem();
            this.menuTransfer = new ToolStripMenuItem();
            this.SuspendLayout();

            // 商品
            this.groupBox4.Text = "商品";
            Place(this, this.groupBox4, 8, 8, 466, 392);
            this.label2.Text = "商品名称";
            Place(this.groupBox4, this.label2, 10, 22, 60, 20);
            this.txtSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) this.SearchGoodsHandler(s, e); };
            Place(this.groupBox4, this.txtSearch, 72, 19, 150, 21);
            this.btnSearch.Text = "查找";
            this.btnSearch.Click += new System.EventHandler(this.SearchGoodsHandler);
            Place(this.groupBox4, this.btnSearch, 228, 18, 60, 23);
            this.tv_class.HideSelection = false;
            this.tv_class.DoubleClick += new System.EventHandler(this.tvGoods_DoubleClick);
            Place(this.groupBox4, this.tv_class, 10, 48, 180, 300);
            this.lvGoods.View = View.Details;
            this.lvGoods.FullRowSelect = true;
            this.lvGoods.HideSelection = false;
            this.lvGoods.Columns.AddRange(new ColumnHeader[] { Column("编号", 45), Column("名称", 100), Column("单价", 55), Column("库存", 50) });
            this.lvGoods.DoubleClick += new System.EventHandler(this.btnAdd_Click);
            Place(this.groupBox4, this.lvGoods, 196, 48, 260, 300);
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
            this.lblAmount.ForeColor = System.Drawing.Color.Red;
            Place(this.groupBox3, this.lblAmount, 212, 22, 120, 20);
            this.menuBackGoods.Text = "退货";
            this.menuBackGoods.Click += new System.EventHandler(this.itemBackGoods_Click);
            this.menuTransfer.Text = "转台";
            this.menuTransfer.Click += new System.EventHandler(this.itemTransfer_Click);
            this.menuConsume.Items.AddRange(new ToolStripItem[] { this.menuBackGoods, this.menuTransfer });
            this.lvConsume.View = View.Details;
            this.lvConsume.FullRowSelect = true;
            this.lvConsume.HideSelection = false;
            this.lvConsume.MultiSelect = false;
            this.lvConsume.ContextMenuStrip = this.menuConsume;
            this.lvConsume.Columns.AddRange(new ColumnHeader[] { Column("名称", 90), Column("编号", 45), Column("单价", 55), Column("类别", 50),
                Column("数量", 45), Column("金额", 60), Column("时间", 130), Column("操作员", 60), Column("备注", 60) });
            this.lvConsume.SelectedIndexChanged += new System.EventHandler(this.lstOrder_SelectedIndexChanged);
            Place(this.groupBox3, this.lvConsume, 10, 48, 500, 300);
            this.btnBackGoods.Text = "退货(&B)";
            this.btnBackGoods.Click += new System.EventHandler(this.btnBackGoods_Click);
            Place(this.groupBox3, this.btnBackGoods, 10, 356, 75, 23);
            this.btnTransfer.Text = "转台(&T)";
            this.btnTransfer.Click += new System.EventHandler(this.itemTransfer_Click);
            Place(this.groupBox3, this.btnTransfer, 92, 356, 75, 23);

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
