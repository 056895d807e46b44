using System.Windows.Forms;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 包厢消费：窗体的控件（设计器部分不在首个提交中，控件名沿用代码中的名字）
    /// </summary>
    partial class FrmAddKTVConsume
    {
        /// <summary>
        /// 消费的包厢
        /// </summary>
        public KTVSuiteInfo RoomInfo;
        /// <summary>
        /// 包厢当前的开房单
        /// </summary>
        private KTVOrderInfo orderInfo;
        /// <summary>
        /// 消费合计
        /// </summary>
        private decimal totalAmount;

        private System.ComponentModel.IContainer components = null;
        private GroupBox grpGoods;
        private Label lblSearch;
        private TextBox txtSearch;              // 商品查找
        private Button btnSearch;
        private TreeView tvGoods;               // 商品类别树
        private ListView lvGoods;               // 查找到的商品
        private Label lblQuantity;
        public NumEdit txtQuantity;
        private Button btnAdd;
        private GroupBox grpConsume;            // 消费明细（标题带包厢号）
        private ListView lvConsume;             // 消费明细
        private Label lblRoomCaption;
        private Label lblRoomNo;                // 包厢号
        private Label lblTotalCaption;
        private Label lblAmount;                // 消费合计
        private Button btnBack;                 // 退货
        private Button btnTransfer;
        private Button btnClose;
        private ContextMenuStrip menuConsume;
        private ToolStripMenuItem menuBack;     // 退货
        private ToolStripMenuItem menuTransfer; // 转台

        public FrmAddKTVConsume()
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

        private static ColumnHeader Column(string text, int width)
        {
            return new ColumnHeader { Text = text, Width = width };
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpGoods = new GroupBox();
            this.lblSearch = new Label();
            this.txtSearch = new TextBox();
            this.btnSearch = new Button();
            this.tvGoods = new TreeView();
            this.lvGoods = new ListView();
            this.lblQuantity = new Label();
            this.txtQuantity = new NumEdit();
            this.btnAdd = new Button();
            this.grpConsume = new GroupBox();
            this.lvConsume = new ListView();
            this.lblRoomCaption = new Label();
            this.lblRoomNo = new Label();
            this.lblTotalCaption = new Label();
            this.lblAmount = new Label();
            this.btnBack = new Button();
            this.btnTransfer = new Button();
            this.btnClose = new Button();
            this.menuConsume = new ContextMenuStrip(this.components);
            this.menuBack = new ToolStripMenuItem();
            this.menuTransfer = new ToolStripMenuItem();
            this.grpGoods.SuspendLayout();
            this.grpConsume.SuspendLayout();
            this.menuConsume.SuspendLayout();
            this.SuspendLayout();

            this.lblSearch.Location = new System.Drawing.Point(10, 22);
            this.lblSearch.Size = new System.Drawing.Size(60, 20);
            this.lblSearch.Text = "商品名称";
            this.txtSearch.Location = new System.Drawing.Point(72, 19);
            this.txtSearch.Size = new System.Drawing.Size(150, 21);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) this.tvwGoods_DoubleClick(s, e); };
            this.btnSearch.Location = new System.Drawing.Point(228, 18);
            this.btnSearch.Size = new System.Drawing.Size(60, 23);
            this.btnSearch.Text = "查找";
            this.btnSearch.Click += new System.EventHandler(this.tvwGoods_DoubleClick);
            this.tvGoods.Location = new System.Drawing.Point(10, 48);
            this.tvGoods.Size = new System.Drawing.Size(180, 300);
            this.tvGoods.Name = "tvGoods";
            this.tvGoods.HideSelection = false;
            this.tvGoods.DoubleClick += new System.EventHandler(this.tvGoods_DoubleClick);
            this.lvGoods.Location = new System.Drawing.Point(196, 48);
            this.lvGoods.Size = new System.Drawing.Size(260, 300);
            this.lvGoods.Name = "lvGoods";
            this.lvGoods.View = View.Details;
            this.lvGoods.FullRowSelect = true;
            this.lvGoods.HideSelection = false;
            this.lvGoods.Columns.AddRange(new ColumnHeader[] { Column("编号", 45), Column("名称", 100), Column("单价", 55), Column("库存", 50) });
            this.lvGoods.DoubleClick += new System.EventHandler(this.btnAdd_Click);
            this.lblQuantity.Location = new System.Drawing.Point(10, 360);
            this.lblQuantity.Size = new System.Drawing.Size(40, 20);
            this.lblQuantity.Text = "数量";
            this.txtQuantity.Location = new System.Drawing.Point(52, 357);
            this.txtQuantity.Size = new System.Drawing.Size(60, 21);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.InputType = NumEdit.NumEditType.Integer;
            this.txtQuantity.Text = "1";
            this.btnAdd.Location = new System.Drawing.Point(120, 356);
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.grpGoods.Location = new System.Drawing.Point(8, 8);
            this.grpGoods.Size = new System.Drawing.Size(466, 392);
            this.grpGoods.Text = "商品";
            this.grpGoods.Controls.AddRange(new Control[] { this.lblSearch, this.txtSearch, this.btnSearch, this.tvGoods,
                this.lvGoods, this.lblQuantity, this.txtQuantity, this.btnAdd });

            this.menuBack.Text = "退货";
            this.menuBack.Click += new System.EventHandler(this.menuBack_Click);
            this.menuTransfer.Text = "转台";
            this.menuTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            this.menuConsume.Items.AddRange(new ToolStripItem[] { this.menuBack, this.menuTransfer });
            this.lblRoomCaption.Location = new System.Drawing.Point(10, 22);
            this.lblRoomCaption.Size = new System.Drawing.Size(50, 20);
            this.lblRoomCaption.Text = "包厢号";
            this.lblRoomNo.Location = new System.Drawing.Point(62, 22);
            this.lblRoomNo.Size = new System.Drawing.Size(80, 20);
            this.lblRoomNo.Name = "lblRoomNo";
            this.lblTotalCaption.Location = new System.Drawing.Point(150, 22);
            this.lblTotalCaption.Size = new System.Drawing.Size(60, 20);
            this.lblTotalCaption.Text = "消费合计";
            this.lblAmount.Location = new System.Drawing.Point(212, 22);
            this.lblAmount.Size = new System.Drawing.Size(120, 20);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.ForeColor = System.Drawing.Color.Red;
            this.lvConsume.Location = new System.Drawing.Point(10, 48);
            this.lvConsume.Size = new System.Drawing.Size(500, 300);
            this.lvConsume.Name = "lvConsume";
            this.lvConsume.View = View.Details;
            this.lvConsume.FullRowSelect = true;
            this.lvConsume.HideSelection = false;
            this.lvConsume.MultiSelect = false;
            this.lvConsume.ContextMenuStrip = this.menuConsume;
            this.lvConsume.Columns.AddRange(new ColumnHeader[] { Column("编号", 50), Column("名称", 90), Column("单价", 55), Column("折扣", 45),
                Column("数量", 45), Column("金额", 60), Column("时间", 130), Column("类别", 50), Column("操作员", 60) });
            this.lvConsume.SelectedIndexChanged += new System.EventHandler(this.btnReduceCount_Click);
            this.btnBack.Location = new System.Drawing.Point(10, 356);
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.Name = "btnBack";
            this.btnBack.Text = "退货(&B)";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.btnTransfer.Location = new System.Drawing.Point(92, 356);
            this.btnTransfer.Size = new System.Drawing.Size(75, 23);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Text = "转台(&T)";
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            this.grpConsume.Location = new System.Drawing.Point(482, 8);
            this.grpConsume.Size = new System.Drawing.Size(520, 392);
            this.grpConsume.Text = "消费明细";
            this.grpConsume.Controls.AddRange(new Control[] { this.lblRoomCaption, this.lblRoomNo, this.lblTotalCaption, this.lblAmount,
                this.lvConsume, this.btnBack, this.btnTransfer });

            this.btnClose.Location = new System.Drawing.Point(926, 408);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            this.ClientSize = new System.Drawing.Size(1010, 440);
            this.Controls.Add(this.grpGoods);
            this.Controls.Add(this.grpConsume);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmAddKTVConsume";
            this.Text = "包厢消费";
            this.TabText = "包厢消费";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmAddKTVConsume_Load);
            this.grpGoods.ResumeLayout(false);
            this.grpGoods.PerformLayout();
            this.grpConsume.ResumeLayout(false);
            this.menuConsume.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
