namespace MELNEMEX.Attachment.UI
{
    partial class BizAttachment
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "示例文件1",
            "1.00 Kb",
            "2000-01-01"}, 1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "示例文件2",
            "2.00 Kb",
            "2000-01-02"}, 5);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BizAttachment));
            this.pager = new MELNEMEX.Pager.WinControl.Pager();
            this.lvwAttachment = new System.Windows.Forms.ListView();
            this.colFileName = new System.Windows.Forms.ColumnHeader();
            this.colFileSize = new System.Windows.Forms.ColumnHeader();
            this.colAddTime = new System.Windows.Forms.ColumnHeader();
            this.imageListLarge = new System.Windows.Forms.ImageList();
            this.imageListSmall = new System.Windows.Forms.ImageList();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.cboView = new System.Windows.Forms.ComboBox();
            this.lblView = new System.Windows.Forms.Label();
            this.chkCheck = new System.Windows.Forms.CheckBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.chkAllCheck = new System.Windows.Forms.CheckBox();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pager
            // 
            this.pager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pager.CurrentPageIndex = 1;
            this.pager.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pager.Location = new System.Drawing.Point(12, 467);
            this.pager.Name = "pager";
            this.pager.RecordCount = 0;
            this.pager.ShowExportButton = false;
            this.pager.Size = new System.Drawing.Size(550, 29);
            this.pager.TabIndex = 0;
            // 
            // lvwAttachment
            // 
            this.lvwAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwAttachment.CheckBoxes = true;
            this.lvwAttachment.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFileName,
            this.colFileSize,
            this.colAddTime});
            this.lvwAttachment.ContextMenuStrip = this.contextMenu;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            this.lvwAttachment.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.lvwAttachment.LargeImageList = this.imageListLarge;
            this.lvwAttachment.Location = new System.Drawing.Point(10, 33);
            this.lvwAttachment.Name = "lvwAttachment";
            this.lvwAttachment.Size = new System.Drawing.Size(675, 428);
            this.lvwAttachment.SmallImageList = this.imageListSmall;
            this.lvwAttachment.TabIndex = 0;
            this.lvwAttachment.UseCompatibleStateImageBehavior = false;
            this.lvwAttachment.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvwAttachment_MouseDoubleClick);
            // 
            // colFileName
            // 
            this.colFileName.Text = "文件名称";
            this.colFileName.Width = 422;
            // 
            // colFileSize
            // 
            this.colFileSize.Text = "文件大小";
            this.colFileSize.Width = 178;
            // 
            // colAddTime
            // 
            this.colAddTime.Text = "上传时间";
            this.colAddTime.Width = 128;
            // 
            // imageListLarge
            // 
            for (int i = 0; i < 28; i++) this.imageListLarge.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListLarge.Images.SetKeyName(0, "icon0");
            this.imageListLarge.Images.SetKeyName(1, "icon1");
            this.imageListLarge.Images.SetKeyName(2, "icon2");
            this.imageListLarge.Images.SetKeyName(3, "icon3");
            this.imageListLarge.Images.SetKeyName(4, "icon4");
            this.imageListLarge.Images.SetKeyName(5, "icon5");
            this.imageListLarge.Images.SetKeyName(6, "icon6");
            this.imageListLarge.Images.SetKeyName(7, "icon7");
            this.imageListLarge.Images.SetKeyName(8, "icon8");
            this.imageListLarge.Images.SetKeyName(9, "icon9");
            this.imageListLarge.Images.SetKeyName(10, "icon10");
            this.imageListLarge.Images.SetKeyName(11, "icon11");
            this.imageListLarge.Images.SetKeyName(12, "icon12");
            this.imageListLarge.Images.SetKeyName(13, "icon13");
            this.imageListLarge.Images.SetKeyName(14, "icon14");
            this.imageListLarge.Images.SetKeyName(15, "icon15");
            this.imageListLarge.Images.SetKeyName(16, "icon16");
            this.imageListLarge.Images.SetKeyName(17, "icon17");
            this.imageListLarge.Images.SetKeyName(18, "icon18");
            this.imageListLarge.Images.SetKeyName(19, "icon19");
            this.imageListLarge.Images.SetKeyName(20, "icon20");
            this.imageListLarge.Images.SetKeyName(21, "icon21");
            this.imageListLarge.Images.SetKeyName(22, "icon22");
            this.imageListLarge.Images.SetKeyName(23, "icon23");
            this.imageListLarge.Images.SetKeyName(24, "icon24");
            this.imageListLarge.Images.SetKeyName(25, "icon25");
            this.imageListLarge.Images.SetKeyName(26, "icon26");
            this.imageListLarge.Images.SetKeyName(27, "icon27");
            // 
            // imageListSmall
            // 
            for (int i = 0; i < 28; i++) this.imageListSmall.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageListSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSmall.Images.SetKeyName(0, "icon0");
            this.imageListSmall.Images.SetKeyName(1, "icon1");
            this.imageListSmall.Images.SetKeyName(2, "icon2");
            this.imageListSmall.Images.SetKeyName(3, "icon3");
            this.imageListSmall.Images.SetKeyName(4, "icon4");
            this.imageListSmall.Images.SetKeyName(5, "icon5");
            this.imageListSmall.Images.SetKeyName(6, "icon6");
            this.imageListSmall.Images.SetKeyName(7, "icon7");
            this.imageListSmall.Images.SetKeyName(8, "icon8");
            this.imageListSmall.Images.SetKeyName(9, "icon9");
            this.imageListSmall.Images.SetKeyName(10, "icon10");
            this.imageListSmall.Images.SetKeyName(11, "icon11");
            this.imageListSmall.Images.SetKeyName(12, "icon12");
            this.imageListSmall.Images.SetKeyName(13, "icon13");
            this.imageListSmall.Images.SetKeyName(14, "icon14");
            this.imageListSmall.Images.SetKeyName(15, "icon15");
            this.imageListSmall.Images.SetKeyName(16, "icon16");
            this.imageListSmall.Images.SetKeyName(17, "icon17");
            this.imageListSmall.Images.SetKeyName(18, "icon18");
            this.imageListSmall.Images.SetKeyName(19, "icon19");
            this.imageListSmall.Images.SetKeyName(20, "icon20");
            this.imageListSmall.Images.SetKeyName(21, "icon21");
            this.imageListSmall.Images.SetKeyName(22, "icon22");
            this.imageListSmall.Images.SetKeyName(23, "icon23");
            this.imageListSmall.Images.SetKeyName(24, "icon24");
            this.imageListSmall.Images.SetKeyName(25, "icon25");
            this.imageListSmall.Images.SetKeyName(26, "icon26");
            this.imageListSmall.Images.SetKeyName(27, "icon27");
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(548, 4);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(56, 23);
            this.btnUpload.TabIndex = 0;
            this.btnUpload.Text = "上传";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(486, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(56, 23);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(424, 4);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(56, 23);
            this.btnDownload.TabIndex = 0;
            this.btnDownload.Text = "下载";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // cboView
            // 
            this.cboView.Items.AddRange(new object[] {
            "大图标",
            "小图标",
            "详细信息"});
            this.cboView.Location = new System.Drawing.Point(75, 8);
            this.cboView.Name = "cboView";
            this.cboView.Size = new System.Drawing.Size(86, 20);
            this.cboView.TabIndex = 3;
            this.cboView.Text = "大图标";
            this.cboView.SelectedIndexChanged += new System.EventHandler(this.cboView_SelectedIndexChanged);
            // 
            // lblView
            // 
            this.lblView.Location = new System.Drawing.Point(10, 10);
            this.lblView.Name = "lblView";
            this.lblView.Size = new System.Drawing.Size(62, 12);
            this.lblView.TabIndex = 4;
            this.lblView.Text = "显示方式：";
            // 
            // chkCheck
            // 
            this.chkCheck.Location = new System.Drawing.Point(174, 8);
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.Size = new System.Drawing.Size(78, 16);
            this.chkCheck.TabIndex = 5;
            this.chkCheck.Text = "显示勾选";
            this.chkCheck.CheckedChanged += new System.EventHandler(this.chkCheck_CheckedChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(362, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(56, 23);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // chkAllCheck
            // 
            this.chkAllCheck.Location = new System.Drawing.Point(258, 8);
            this.chkAllCheck.Name = "chkAllCheck";
            this.chkAllCheck.Size = new System.Drawing.Size(78, 16);
            this.chkAllCheck.TabIndex = 5;
            this.chkAllCheck.Text = "全选";
            this.chkAllCheck.CheckedChanged += new System.EventHandler(this.chkAllCheck_CheckedChanged);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOpen,
            this.menuDelete,
            this.menuRefresh});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(153, 92);
            // 
            // menuOpen
            // 
            this.menuOpen.Image = ((System.Drawing.Image)(resources.GetObject("menuOpen.Image")));
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.Size = new System.Drawing.Size(152, 22);
            this.menuOpen.Text = "打开附件";
            this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // menuDelete
            // 
            this.menuDelete.Image = ((System.Drawing.Image)(resources.GetObject("menuDelete.Image")));
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Size = new System.Drawing.Size(152, 22);
            this.menuDelete.Text = "删除附件";
            this.menuDelete.Click += new System.EventHandler(this.menuDelete_Click);
            // 
            // menuRefresh
            // 
            this.menuRefresh.Image = ((System.Drawing.Image)(resources.GetObject("menuRefresh.Image")));
            this.menuRefresh.Name = "menuRefresh";
            this.menuRefresh.Size = new System.Drawing.Size(152, 22);
            this.menuRefresh.Text = "刷新列表";
            this.menuRefresh.Click += new System.EventHandler(this.menuRefresh_Click);
            // 
            // BizAttachment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.chkAllCheck);
            this.Controls.Add(this.chkCheck);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblView);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.cboView);
            this.Controls.Add(this.lvwAttachment);
            this.Controls.Add(this.pager);
            this.Name = "BizAttachment";
            this.Size = new System.Drawing.Size(696, 499);
            this.Load += new System.EventHandler(this.BizAttachment_Load);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvwAttachment;
        private System.Windows.Forms.ColumnHeader colFileSize;
        private System.Windows.Forms.ColumnHeader colAddTime;
        private System.Windows.Forms.ImageList imageListLarge;
        private System.Windows.Forms.ImageList imageListSmall;
        private System.Windows.Forms.ColumnHeader colFileName;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnDelete;
        private MELNEMEX.Pager.WinControl.Pager pager;
        private System.Windows.Forms.ComboBox cboView;
        private System.Windows.Forms.Label lblView;
        private System.Windows.Forms.CheckBox chkCheck;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.CheckBox chkAllCheck;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuOpen;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripMenuItem menuRefresh;
    }
}
