namespace MELNEMEX.Hotel.UI
{
    partial class FrmBookRoomManager
    {
        public FrmBookRoomManager()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lbRoomNo = new System.Windows.Forms.Label();
            this.btnModify = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.txtRoomNo = new System.Windows.Forms.TextBox();            
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.客房订单明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改订单信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(856, 663);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.statusStrip1);
            this.tabPage1.Controls.Add(this.winGridViewPager1);
            this.tabPage1.Controls.Add(this.btnModify);
            this.tabPage1.Controls.Add(this.txtRoomNo);
            this.tabPage1.Controls.Add(this.lbRoomNo);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(848, 638);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "客房预约订单";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lbRoomNo
            // 
            this.lbRoomNo.AutoSize = true;
            this.lbRoomNo.Location = new System.Drawing.Point(8, 13);
            this.lbRoomNo.Name = "lbRoomNo";
            this.lbRoomNo.Size = new System.Drawing.Size(101, 12);
            this.lbRoomNo.TabIndex = 1;
            this.lbRoomNo.Text = "请输入房间号：";
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(279, 10);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 3;
            this.btnModify.Text = "修改";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(3, 613);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(842, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.Location = new System.Drawing.Point(115, 10);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(158, 21);
            this.txtRoomNo.TabIndex = 2;
            this.txtRoomNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRoomNo_KeyDown);
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.Location = new System.Drawing.Point(3, 39);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.Size = new System.Drawing.Size(837, 571);
            this.winGridViewPager1.TabIndex = 4;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.客房订单明细ToolStripMenuItem,
            this.修改订单信息ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            // 
            // 客房订单明细ToolStripMenuItem
            // 
            this.客房订单明细ToolStripMenuItem.Name = "客房订单明细ToolStripMenuItem";
            this.客房订单明细ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.客房订单明细ToolStripMenuItem.Text = "客房订单明细";
            this.客房订单明细ToolStripMenuItem.Click += new System.EventHandler(this.修改标志位AllowToolStripMenuItem_Click);
            // 
            // 修改订单信息ToolStripMenuItem
            // 
            this.修改订单信息ToolStripMenuItem.Name = "修改订单信息ToolStripMenuItem";
            this.修改订单信息ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.修改订单信息ToolStripMenuItem.Text = "修改订单信息";
            this.修改订单信息ToolStripMenuItem.Click += new System.EventHandler(this.修改订单信息ToolStripMenuItem_Click);
            // 
            // FrmBookRoomManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 663);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmBookRoomManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "订单管理";
            this.Text = "订单管理";
            this.Load += new System.EventHandler(this.FrmBookRoomManager_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox txtRoomNo;
        private System.Windows.Forms.Label lbRoomNo;
        private System.Windows.Forms.Button btnModify;        
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 客房订单明细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改订单信息ToolStripMenuItem;
    }
}
