namespace MELNEMEX.EmailPorter.UI
{
    partial class FrmMailReceive
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Method for register events and restore data. 
        /// </summary>
        private void InineEvent()
        {
            this.MinimumSize = new System.Drawing.Size(860, 544);
            
            this.gridPager1.PrintTitle = "收件箱管理";
            this.gridPager1.ShowAddMenu =false;
            this.gridPager1.ShowCheckBox =true;
            this.gridPager1.ShowDeleteMenu = true;
            this.gridPager1.ShowEditMenu = false;
            this.gridPager1.ShowExportButton = true;

            this.gridPager1.OnPageChanged += gridView_PageChanged;
            this.gridPager1.OnStartExport += gridView_StartExport;
            this.gridPager1.OnEditSelected += gridView_EditSeleted;
            this.gridPager1.OnDeleteSelected += gridView_DeleteSelected;
            this.gridPager1.OnRefresh += gridView_Refresh;
            this.winGridView.ColumnFilterChanged += winGridView_ColumnFilterChanged;
            this.winGridView.DataSourceChanged += winGridView_DataSourceChanged;
            this.winGridView.CustomColumnDisplayText += winGridView_CustomColumnDisplayText;
            this.winGridView.RowCellStyle += WinGridView_RowCellStyle;
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            DevExpress.XtraLayout.LayoutControlItem item = new DevExpress.XtraLayout.LayoutControlItem();
            item.Control = gridPager1;
            item.TextVisible = false;
            layoutControl1.OptionsCustomizationForm.ShowPropertyGrid = false;
            DevExpress.XtraLayout.LayoutControlGroup rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { item });
            layoutControl1.Root = rootGroup;
            #region 绑定树
            this.selfMailList = CreateLocalMailBox();

            System.Windows.Forms.ImageList iList = new System.Windows.Forms.ImageList();
            iList.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            iList.TransparentColor = System.Drawing.Color.Transparent;
            iList.Images.SetKeyName(0, "office_input.ico");
            iList.Images.SetKeyName(1, "EmailDown_5.ico");
            iList.Images.SetKeyName(2, "EmailDown_48.ico");
            iList.Images.SetKeyName(3, "webmail.ico");
            iList.Images.SetKeyName(4, "user_21.ico");

            System.Windows.Forms.TreeNode tn1 = new System.Windows.Forms.TreeNode("已存箱");
            tn1.ImageIndex = 2;
            tn1.Name = "节点0";
            tn1.Text = "已存箱";
            tn1.SelectedImageIndex = 2;
            tn1.Nodes.AddRange((System.Windows.Forms.TreeNode[])selfMailList.ToArray(typeof(System.Windows.Forms.TreeNode)));

            System.Windows.Forms.TreeNode tn2 = new System.Windows.Forms.TreeNode("我的邮箱");
            tn2.ImageIndex = 4;
            tn2.Name = "节点1";
            tn2.Text = "我的邮箱";
            tn2.SelectedImageIndex = 4;

            this.tvEmailCatalog.BeginUpdate();
            this.tvEmailCatalog.FullRowSelect = true;
            this.tvEmailCatalog.HideSelection = false;
            this.tvEmailCatalog.ImageIndex = 0;
            this.tvEmailCatalog.ImageList = iList;
            tvEmailCatalog.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { tn1, tn2 });
            this.tvEmailCatalog.SelectedImageIndex = 1;
            this.tvEmailCatalog.AfterSelect += TvEmailCatalog_AfterSelect;
            this.tvEmailCatalog.EndUpdate();
            #endregion

            //v4.0 加入工具条
            #region add toolbar
            System.Windows.Forms.ToolStrip Tool_Button = new System.Windows.Forms.ToolStrip();
            #region 工具条按钮 ToolbarButtonX

            //发送接收邮件
            System.Windows.Forms.ToolStripButton btn_SendRecvEmail = new System.Windows.Forms.ToolStripButton("发送接收");
            btn_SendRecvEmail.Image = global::MELNEMEX.Framework.ControlUtil.ResourceUtil.GetImage16("officeinput.ico");
            btn_SendRecvEmail.Name = "btn_SendRecvEmail";
            btn_SendRecvEmail.Size = new System.Drawing.Size(120, 37);
            btn_SendRecvEmail.Text = "发送接收";
            btn_SendRecvEmail.Click += TbtnSendRecvEmail_Click;

            #endregion

            //加入工具栏
            Tool_Button.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btn_SendRecvEmail});
            Tool_Button.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(Tool_Button);
            #endregion
            #region 布局
            //
            // layoutControl1
            //
            System.Windows.Forms.ImageList imageList1 = new System.Windows.Forms.ImageList();
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(global::MELNEMEX.EmailPorter.UI.Properties.MailResources.MailDownSmall_ico));
            imageList1.Images.SetKeyName(0, "officeinput.ico");
            imageList1.Images.SetKeyName(1, "send.ico");
            imageList1.Images.SetKeyName(2, "emailone.ico");
            imageList1.Images.SetKeyName(3, "emails.ico");
            imageList1.Images.SetKeyName(4, "inbox.ico");
            imageList1.Images.SetKeyName(5, "outbox.ico");
            this.layoutControl1.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.layoutControl1.Appearance.Control.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.layoutControl1.Appearance.Control.Options.UseFont = true;
            this.layoutControl1.AutoScaleDimensions = new System.Drawing.SizeF(72F, 72F);
            this.layoutControl1.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.ShowPropertyGrid = false;
            this.spcMaintance = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            ((System.ComponentModel.ISupportInitialize)(this.spcMaintance)).BeginInit();
            this.spcMaintance.SplitterPosition = 178;

            this.grpItemTree = new DevExpress.XtraEditors.GroupControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.grpMailBodyRichEdit = new DevExpress.XtraEditors.GroupControl();
            this.repUrlEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repMethod = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.toolbarButton4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItemTree)).BeginInit();
           
            ((System.ComponentModel.ISupportInitialize)(this.repUrlEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // spcMaintance
            // 
            this.spcMaintance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcMaintance.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel1;
            this.spcMaintance.Panel1.Controls.Add(this.grpItemTree);
            this.spcMaintance.Panel1.MinSize = 100;
            this.spcMaintance.Panel2.Controls.Add(this.layoutControl2);
            this.spcMaintance.Size = new System.Drawing.Size(860, 510);
            this.spcMaintance.SplitterPosition = 156;
            this.spcMaintance.TabIndex = 16;

            this.grpItemTree.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.grpItemTree.AppearanceCaption.Options.UseFont = true;
            this.grpItemTree.AppearanceCaption.Options.UseTextOptions = true;
            this.grpItemTree.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpItemTree.Controls.Add(this.tvEmailCatalog);
            this.grpItemTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpItemTree.ShowCaption = false;
            this.grpItemTree.Size = new System.Drawing.Size(156, 506);
            this.grpItemTree.TabIndex = 0;

            this.tvEmailCatalog.CausesValidation = false;
            this.tvEmailCatalog.ContextMenuStrip = this.cmsMessageView;
            this.tvEmailCatalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvEmailCatalog.HideSelection = false;
            this.tvEmailCatalog.SelectedImageIndex = 1;
            this.tvEmailCatalog.ShowLines = false;
            this.tvEmailCatalog.Size = new System.Drawing.Size(156, 506);
            this.tvEmailCatalog.TabIndex = 8;

            this.layoutControl2.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.layoutControl2.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Size = new System.Drawing.Size(698, 506);
            this.layoutControl2.TabIndex = 10;

            // 
            // grpMailBodyRichEdit
            // 
            this.grpMailBodyRichEdit.AppearanceCaption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.grpMailBodyRichEdit.AppearanceCaption.Options.UseFont = true;
            this.grpMailBodyRichEdit.AppearanceCaption.Options.UseTextOptions = true;
            this.grpMailBodyRichEdit.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpMailBodyRichEdit.ShowCaption = false;
            this.grpMailBodyRichEdit.Size = new System.Drawing.Size(678, 319);
            this.grpMailBodyRichEdit.TabIndex = 9;
            // 
            // repURLEdit
            // 
            this.repUrlEdit.Name = "repURLEdit";
            // 
            // repMethod
            // 
            this.repMethod.AutoHeight = false;
            this.repMethod.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMethod.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repMethod.SmallImages = this.imageCollection1;
            this.repMethod.DisplayFormat.FormatString = "<A HREF=\"{0}\">{0}</A>";
            this.repMethod.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // 
            // repStatus
            // 
            this.repStatus.AutoHeight = false;
            this.repStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repStatus.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repStatus.SmallImages = this.imageCollection1;
            this.repStatus.DisplayFormat.FormatString = "D";
            this.repStatus.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // FrmMailReceive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.Load += new System.EventHandler(this.FrmMailTool_Load);

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMaintance)).EndInit();
            this.spcMaintance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpItemTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMailBodyRichEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUrlEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repStatus)).EndInit();
            this.ResumeLayout(false);
            #endregion
        }
        #endregion
    }
}
