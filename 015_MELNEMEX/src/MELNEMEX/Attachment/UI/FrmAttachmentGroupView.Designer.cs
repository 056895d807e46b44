namespace MELNEMEX.Attachment.UI
{
    partial class FrmAttachmentGroupView
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAttachmentGroupView));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "",
            ""}, 1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "",
            ""}, 5);
            this.imageListLarge = new System.Windows.Forms.ImageList();
            this.imageListSmall = new System.Windows.Forms.ImageList();
            this.btnUpload = new System.Windows.Forms.Button();
            this.chkShowCheckBoxes = new System.Windows.Forms.CheckBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblShowStyle = new System.Windows.Forms.Label();
            this.btnReload = new System.Windows.Forms.Button();
            this.colAddTime = new System.Windows.Forms.ColumnHeader();
            this.btnPack = new System.Windows.Forms.Button();
            this.cboShowStyle = new System.Windows.Forms.ComboBox();
            this.colFileName = new System.Windows.Forms.ColumnHeader();
            this.listView1 = new System.Windows.Forms.ListView();
            this.colFileSize = new System.Windows.Forms.ColumnHeader();
            this.cbAll = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.tsmiView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRefrash = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListLarge
            // 
            for (int i = 0; i < 28; i++) this.imageListLarge.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListLarge.Images.SetKeyName(0, "");
            this.imageListLarge.Images.SetKeyName(1, "");
            this.imageListLarge.Images.SetKeyName(2, "");
            this.imageListLarge.Images.SetKeyName(3, "");
            this.imageListLarge.Images.SetKeyName(4, "");
            this.imageListLarge.Images.SetKeyName(5, "");
            this.imageListLarge.Images.SetKeyName(6, "");
            this.imageListLarge.Images.SetKeyName(7, "");
            this.imageListLarge.Images.SetKeyName(8, "");
            this.imageListLarge.Images.SetKeyName(9, "");
            this.imageListLarge.Images.SetKeyName(10, "");
            this.imageListLarge.Images.SetKeyName(11, "");
            this.imageListLarge.Images.SetKeyName(12, "");
            this.imageListLarge.Images.SetKeyName(13, "");
            this.imageListLarge.Images.SetKeyName(14, "");
            this.imageListLarge.Images.SetKeyName(15, "");
            this.imageListLarge.Images.SetKeyName(16, "");
            this.imageListLarge.Images.SetKeyName(17, "");
            this.imageListLarge.Images.SetKeyName(18, "");
            this.imageListLarge.Images.SetKeyName(19, "");
            this.imageListLarge.Images.SetKeyName(20, "");
            this.imageListLarge.Images.SetKeyName(21, "");
            this.imageListLarge.Images.SetKeyName(22, "");
            this.imageListLarge.Images.SetKeyName(23, "");
            this.imageListLarge.Images.SetKeyName(24, "");
            this.imageListLarge.Images.SetKeyName(25, "");
            this.imageListLarge.Images.SetKeyName(26, "");
            this.imageListLarge.Images.SetKeyName(27, "");
            // 
            // imageListSmall
            // 
            for (int i = 0; i < 28; i++) this.imageListSmall.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSmall.Images.SetKeyName(0, "");
            this.imageListSmall.Images.SetKeyName(1, "");
            this.imageListSmall.Images.SetKeyName(2, "");
            this.imageListSmall.Images.SetKeyName(3, "");
            this.imageListSmall.Images.SetKeyName(4, "");
            this.imageListSmall.Images.SetKeyName(5, "");
            this.imageListSmall.Images.SetKeyName(6, "");
            this.imageListSmall.Images.SetKeyName(7, "");
            this.imageListSmall.Images.SetKeyName(8, "");
            this.imageListSmall.Images.SetKeyName(9, "");
            this.imageListSmall.Images.SetKeyName(10, "");
            this.imageListSmall.Images.SetKeyName(11, "");
            this.imageListSmall.Images.SetKeyName(12, "");
            this.imageListSmall.Images.SetKeyName(13, "");
            this.imageListSmall.Images.SetKeyName(14, "");
            this.imageListSmall.Images.SetKeyName(15, "");
            this.imageListSmall.Images.SetKeyName(16, "");
            this.imageListSmall.Images.SetKeyName(17, "");
            this.imageListSmall.Images.SetKeyName(18, "");
            this.imageListSmall.Images.SetKeyName(19, "");
            this.imageListSmall.Images.SetKeyName(20, "");
            this.imageListSmall.Images.SetKeyName(21, "");
            this.imageListSmall.Images.SetKeyName(22, "");
            this.imageListSmall.Images.SetKeyName(23, "");
            this.imageListSmall.Images.SetKeyName(24, "");
            this.imageListSmall.Images.SetKeyName(25, "");
            this.imageListSmall.Images.SetKeyName(26, "");
            this.imageListSmall.Images.SetKeyName(27, "");
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(591, 12);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(60, 21);
            this.btnUpload.TabIndex = 9;
            this.btnUpload.Text = "";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // chkShowCheckBoxes
            // 
            this.chkShowCheckBoxes.Location = new System.Drawing.Point(199, 13);
            this.chkShowCheckBoxes.Name = "chkShowCheckBoxes";
            this.chkShowCheckBoxes.Size = new System.Drawing.Size(75, 19);
            this.chkShowCheckBoxes.TabIndex = 13;
            this.chkShowCheckBoxes.Text = "";
            this.chkShowCheckBoxes.CheckedChanged += new System.EventHandler(this.chkShowCheckBoxes_CheckedChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(519, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 21);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblShowStyle
            // 
            this.lblShowStyle.Location = new System.Drawing.Point(8, 16);
            this.lblShowStyle.Name = "lblShowStyle";
            this.lblShowStyle.Size = new System.Drawing.Size(72, 14);
            this.lblShowStyle.TabIndex = 12;
            this.lblShowStyle.Text = "";
            // 
            // btnReload
            // 
            this.btnReload.Location = new System.Drawing.Point(375, 12);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(60, 21);
            this.btnReload.TabIndex = 7;
            this.btnReload.Text = "";
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // colAddTime
            // 
            this.colAddTime.Text = "";
            this.colAddTime.Width = 128;
            // 
            // btnPack
            // 
            this.btnPack.Location = new System.Drawing.Point(447, 12);
            this.btnPack.Name = "btnPack";
            this.btnPack.Size = new System.Drawing.Size(60, 21);
            this.btnPack.TabIndex = 8;
            this.btnPack.Text = "";
            this.btnPack.Click += new System.EventHandler(this.btnPack_Click);
            // 
            // cboShowStyle
            // 
            this.cboShowStyle.Items.AddRange(new object[] {
            "图标式布局",
            "小图标式布局",
            ""});
            this.cboShowStyle.Location = new System.Drawing.Point(84, 13);
            this.cboShowStyle.Name = "cboShowStyle";
            this.cboShowStyle.Size = new System.Drawing.Size(100, 20);
            this.cboShowStyle.TabIndex = 11;
            this.cboShowStyle.Text = "图标式布局";
            this.cboShowStyle.SelectedIndexChanged += new System.EventHandler(this.cboShowStyle_SelectedIndexChanged);
            // 
            // colFileName
            // 
            this.colFileName.Text = "";
            this.colFileName.Width = 353;
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFileName,
            this.colFileSize,
            this.colAddTime});
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.listView1.LargeImageList = this.imageListLarge;
            this.listView1.Location = new System.Drawing.Point(8, 43);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(667, 292);
            this.listView1.SmallImageList = this.imageListSmall;
            this.listView1.TabIndex = 6;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // colFileSize
            // 
            this.colFileSize.Text = "";
            this.colFileSize.Width = 178;
            // 
            // cbAll
            // 
            this.cbAll.Location = new System.Drawing.Point(280, 12);
            this.cbAll.Name = "cbAll";
            this.cbAll.Size = new System.Drawing.Size(75, 19);
            this.cbAll.TabIndex = 13;
            this.cbAll.Text = "";
            this.cbAll.CheckedChanged += new System.EventHandler(this.cbAll_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiView,
            this.tsmiDelete,
            this.tsmiRefrash});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 92);
            // 
            // tsmiView
            // 
            this.tsmiView.Image = ((System.Drawing.Image)(resources.GetObject("tsmiView.Image")));
            this.tsmiView.Name = "tsmiView";
            this.tsmiView.Size = new System.Drawing.Size(152, 22);
            this.tsmiView.Text = "";
            this.tsmiView.Click += new System.EventHandler(this.tsmiView_Click);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsmiDelete.Image")));
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.Size = new System.Drawing.Size(152, 22);
            this.tsmiDelete.Text = "";
            this.tsmiDelete.Click += new System.EventHandler(this.tsmiDelete_Click);
            // 
            // tsmiRefrash
            // 
            this.tsmiRefrash.Image = ((System.Drawing.Image)(resources.GetObject("tsmiRefrash.Image")));
            this.tsmiRefrash.Name = "tsmiRefrash";
            this.tsmiRefrash.Size = new System.Drawing.Size(152, 22);
            this.tsmiRefrash.Text = "";
            this.tsmiRefrash.Click += new System.EventHandler(this.tsmiRefrash_Click);
            // 
            // FrmAttachmentGroupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 346);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.cbAll);
            this.Controls.Add(this.chkShowCheckBoxes);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblShowStyle);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.btnPack);
            this.Controls.Add(this.cboShowStyle);
            this.Controls.Add(this.listView1);
            this.Name = "FrmAttachmentGroupView";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmAttachmentGroupView_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imageListLarge;
        private System.Windows.Forms.ImageList imageListSmall;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.CheckBox chkShowCheckBoxes;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblShowStyle;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.ColumnHeader colAddTime;
        private System.Windows.Forms.Button btnPack;
        private System.Windows.Forms.ComboBox cboShowStyle;
        private System.Windows.Forms.ColumnHeader colFileName;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader colFileSize;
        private System.Windows.Forms.CheckBox cbAll;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiView;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmiRefrash;
    }
}
