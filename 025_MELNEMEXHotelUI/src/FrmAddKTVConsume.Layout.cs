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
        private KTVOrderInfo d04ikAYeON;
        /// <summary>
        /// 消费合计
        /// </summary>
        private decimal gYUidcL0bh;

        private System.ComponentModel.IContainer components = null;
        private GroupBox grpGoods;
        private Label lblSearch;
        private TextBox lsPHxhMWnj;             // 商品查找
        private Button btnSearch;
        private TreeView fZpHjwGHTu;            // 商品类别树
        private ListView KUGHUiC3jX;            // 查找到的商品
        private Label lblQuantity;
        public NumEdit txtQuantity;
        private Button btnAdd;
        private GroupBox cbYHCPpEdQ;            // 消费明细（标题带包厢号）
        private ListView nZxiV390VO;            // 消费明细
        private Label lblRoomCaption;
        private Label DapHQwQFlP;               // 包厢号
        private Label lblTotalCaption;
        private Label sg9ibM6PMX;               // 消费合计
        private Button SC5iL8MtHo;              // 退货
        private Button btnTransfer;
        private Button btnClose;
        private ContextMenuStrip menuConsume;
        private ToolStripMenuItem AUoiiymF1S;   // 退货
        private ToolStripMenuItem ywxictMYU3;   // 转台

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
            this.lsPHxhMWnj = new TextBox();
            this.btnSearch = new Button();
            this.fZpHjwGHTu = new TreeView();
            this.KUGHUiC3jX = new ListView();
            this.lblQuantity = new Label();
            this.txtQuantity = new NumEdit();
            this.btnAdd = new Button();
            this.cbYHCPpEdQ = new GroupBox();
            this.nZxiV390VO = new ListView();
            this.lblRoomCaption = new Label();
            this.DapHQwQFlP = new Label();
            this.lblTotalCaption = new Label();
            this.sg9ibM6PMX = new Label();
            this.SC5iL8MtHo = new Button();
            this.btnTransfer = new Button();
            this.btnClose = new Button();
            this.menuConsume = new ContextMenuStrip(this.components);
            this.AUoiiymF1S = new ToolStripMenuItem();
            this.ywxictMYU3 = new ToolStripMenuItem();
            this.grpGoods.SuspendLayout();
            this.cbYHCPpEdQ.SuspendLayout();
            this.menuConsume.SuspendLayout();
            this.SuspendLayout();

            this.lblSearch.Location = new System.Drawing.Point(10, 22);
            this.lblSearch.Size = new System.Drawing.Size(60, 20);
            this.lblSearch.Text = "商品名称";
            this.lsPHxhMWnj.Location = new System.Drawing.Point(72, 19);
            this.lsPHxhMWnj.Size = new System.Drawing.Size(150, 21);
            this.lsPHxhMWnj.Name = "txtSearch";
            this.lsPHxhMWnj.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) this.tvwGoods_DoubleClick(s, e); };
            this.btnSearch.Location = new System.Drawing.Point(228, 18);
            this.btnSearch.Size = new System.Drawing.Size(60, 23);
            this.btnSearch.Text = "查找";
            this.btnSearch.Click += new System.EventHandler(this.tvwGoods_DoubleClick);
            this.fZpHjwGHTu.Location = new System.Drawing.Point(10, 48);
            this.fZpHjwGHTu.Size = new System.Drawing.Size(180, 300);
            this.fZpHjwGHTu.Name = "tvGoods";
            this.fZpHjwGHTu.HideSelection = false;
            this.fZpHjwGHTu.DoubleClick += new System.EventHandler(this.tvGoods_DoubleClick);
            this.KUGHUiC3jX.Location = new System.Drawing.Point(196, 48);
            this.KUGHUiC3jX.Size = new System.Drawing.Size(260, 300);
            this.KUGHUiC3jX.Name = "lvGoods";
            this.KUGHUiC3jX.View = View.Details;
            this.KUGHUiC3jX.FullRowSelect = true;
            this.KUGHUiC3jX.HideSelection = false;
            this.KUGHUiC3jX.Columns.AddRange(new ColumnHeader[] { Column("编号", 45), Column("名称", 100), Column("单价", 55), Column("库存", 50) });
            this.KUGHUiC3jX.DoubleClick += new System.EventHandler(this.btnAdd_Click);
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
            this.grpGoods.Controls.AddRange(new Control[] { this.lblSearch, this.lsPHxhMWnj, this.btnSearch, this.fZpHjwGHTu,
                this.KUGHUiC3jX, this.lblQuantity, this.txtQuantity, this.btnAdd });

            this.AUoiiymF1S.Text = "退货";
            this.AUoiiymF1S.Click += new System.EventHandler(this.menuBack_Click);
            this.ywxictMYU3.Text = "转台";
            this.ywxictMYU3.Click += new System.EventHandler(this.btnTransfer_Click);
            this.menuConsume.Items.AddRange(new ToolStripItem[] { this.AUoiiymF1S, this.ywxictMYU3 });
            this.lblRoomCaption.Location = new System.Drawing.Point(10, 22);
            this.lblRoomCaption.Size = new System.Drawing.Size(50, 20);
            this.lblRoomCaption.Text = "包厢号";
            this.DapHQwQFlP.Location = new System.Drawing.Point(62, 22);
            this.DapHQwQFlP.Size = new System.Drawing.Size(80, 20);
            this.DapHQwQFlP.Name = "lblRoomNo";
            this.lblTotalCaption.Location = new System.Drawing.Point(150, 22);
            this.lblTotalCaption.Size = new System.Drawing.Size(60, 20);
            this.lblTotalCaption.Text = "消费合计";
            this.sg9ibM6PMX.Location = new System.Drawing.Point(212, 22);
            this.sg9ibM6PMX.Size = new System.Drawing.Size(120, 20);
            this.sg9ibM6PMX.Name = "lblAmount";
            this.sg9ibM6PMX.ForeColor = System.Drawing.Color.Red;
            this.nZxiV390VO.Location = new System.Drawing.Point(10, 48);
            this.nZxiV390VO.Size = new System.Drawing.Size(500, 300);
            this.nZxiV390VO.Name = "lvConsume";
            this.nZxiV390VO.View = View.Details;
            this.nZxiV390VO.FullRowSelect = true;
            this.nZxiV390VO.HideSelection = false;
            this.nZxiV390VO.MultiSelect = false;
            this.nZxiV390VO.ContextMenuStrip = this.menuConsume;
            this.nZxiV390VO.Columns.AddRange(new ColumnHeader[] { Column("编号", 50), Column("名称", 90), Column("单价", 55), Column("折扣", 45),
                Column("数量", 45), Column("金额", 60), Column("时间", 130), Column("类别", 50), Column("操作员", 60) });
            this.nZxiV390VO.SelectedIndexChanged += new System.EventHandler(this.btnReduceCount_Click);
            this.SC5iL8MtHo.Location = new System.Drawing.Point(10, 356);
            this.SC5iL8MtHo.Size = new System.Drawing.Size(75, 23);
            this.SC5iL8MtHo.Name = "btnBack";
            this.SC5iL8MtHo.Text = "退货(&B)";
            this.SC5iL8MtHo.Click += new System.EventHandler(this.btnBack_Click);
            this.btnTransfer.Location = new System.Drawing.Point(92, 356);
            this.btnTransfer.Size = new System.Drawing.Size(75, 23);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Text = "转台(&T)";
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            this.cbYHCPpEdQ.Location = new System.Drawing.Point(482, 8);
            this.cbYHCPpEdQ.Size = new System.Drawing.Size(520, 392);
            this.cbYHCPpEdQ.Text = "消费明细";
            this.cbYHCPpEdQ.Controls.AddRange(new Control[] { this.lblRoomCaption, this.DapHQwQFlP, this.lblTotalCaption, this.sg9ibM6PMX,
                this.nZxiV390VO, this.SC5iL8MtHo, this.btnTransfer });

            this.btnClose.Location = new System.Drawing.Point(926, 408);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            this.ClientSize = new System.Drawing.Size(1010, 440);
            this.Controls.Add(this.grpGoods);
            this.Controls.Add(this.cbYHCPpEdQ);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmAddKTVConsume";
            this.Text = "包厢消费";
            this.TabText = "包厢消费";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmAddKTVConsume_Load);
            this.grpGoods.ResumeLayout(false);
            this.grpGoods.PerformLayout();
            this.cbYHCPpEdQ.ResumeLayout(false);
            this.menuConsume.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
