namespace MELNEMEX.CRM.UI
{
    partial class FrmFileData
    {
        /// <summary>
        /// 设计器必需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        #region Windows Form Designer generated code

        /// <summary>
        /// 初始化窗体组件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FrmFileData));
            this.layoutControlGroup1 = new
                DevExpress.XtraLayout.LayoutControlGroup();
            this.FileDataNameTextBoxItem = new
                DevExpress.XtraLayout.LayoutControlItem();
            this.FormTextBoxItem1 = new
                DevExpress.XtraLayout.LayoutControlItem();
            this.ControlGroup = new
                DevExpress.XtraLayout.LayoutControlGroup();
            this.splitContainerControl1 = new
                 DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new
                 DevExpress.XtraEditors.GroupControl();
            this.FileDataCommon1_FileTreeView = new
            System.Windows.Forms.TreeView();
            this.FileDataCommon1_Tree_ImageList = new
            System.Windows.Forms.ImageList(this.components);
            this.FileDataCommon1_TreeContextMenu = new
            System.Windows.Forms.ContextMenuStrip();
            this.FileDataCommon1_TreeMenuItemAdd = new
            System.Windows.Forms.ToolStripMenuItem();
            this.FileDataCommon1_TreeMenuItemDel = new
            System.Windows.Forms.ToolStripMenuItem();
            this.FileDataCommon1_TreeMenuItemEdit = new
            System.Windows.Forms.ToolStripMenuItem();
            this.FileDataCommon1_TreeMenuItemRefresh = new
            System.Windows.Forms.ToolStripMenuItem();
            this.groupControl2 = new
                 DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new
                 DevExpress.XtraLayout.LayoutControl();
            this.FileDataNameTextBox = new
                 DevExpress.XtraEditors.MemoEdit();
            this.FormTextBox1 = new
           DevExpress.XtraEditors.ComboBoxEdit();
             this.WinGridViewPagerFileDataSearch =
            new MELNEMEX.Pager.WinControl.WinGridViewPager();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileDataNameTextBoxItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTextBoxItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.FileDataCommon1_TreeContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FileDataNameTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTextBox1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText =
                "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders =
                DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new
                DevExpress.XtraLayout.BaseLayoutItem[] {
            this.FileDataNameTextBoxItem,
            this.FormTextBoxItem1});
            this.layoutControlGroup1.Location = new
                System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new
                System.Drawing.Size(450, 400);
            this.layoutControlGroup1.Text =
                "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // FileDataNameTextBoxItem
            // 
            this.FileDataNameTextBoxItem.Control =
                this.FileDataNameTextBox;
            this.FileDataNameTextBoxItem.CustomizationFormText =
                "附件组名:";
            this.FileDataNameTextBoxItem.Location = new
                System.Drawing.Point(0, 23);
            this.FileDataNameTextBoxItem.MaxSize = new
                System.Drawing.Size(0, 60);
            this.FileDataNameTextBoxItem.MinSize = new
                System.Drawing.Size(206, 60);
            this.FileDataNameTextBoxItem.Name =
                "FileDataNameTextBoxItem";
            this.FileDataNameTextBoxItem.Size = new
                System.Drawing.Size(444, 60);
            this.FileDataNameTextBoxItem.SizeConstraintsType =
                DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.FileDataNameTextBoxItem.Text =
                "附件组名:";
            this.FileDataNameTextBoxItem.TextAlignMode =
                DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.FileDataNameTextBoxItem.TextLocation =
                DevExpress.Utils.Locations.Left;
            this.FileDataNameTextBoxItem.TextSize = new
                System.Drawing.Size(56, 20);
            this.FileDataNameTextBoxItem.TextToControlDistance =
                5;
            // 
            // FormTextBoxItem1
            // 
            this.FormTextBoxItem1.Control =
                this.FormTextBox1;
            this.FormTextBoxItem1.CustomizationFormText =
                "从附件组信息复制:";
            this.FormTextBoxItem1.Location = new
                System.Drawing.Point(0, 0);
            this.FormTextBoxItem1.MaxSize = new
                System.Drawing.Size(0, 23);
            this.FormTextBoxItem1.MinSize = new
                System.Drawing.Size(206, 23);
            this.FormTextBoxItem1.Name =
                "FormTextBoxItem1";
            this.FormTextBoxItem1.Size = new
                System.Drawing.Size(444, 23);
            this.FormTextBoxItem1.SizeConstraintsType =
                DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.FormTextBoxItem1.Text =
                "从附件组:";
            this.FormTextBoxItem1.TextAlignMode =
                DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.FormTextBoxItem1.TextLocation =
                DevExpress.Utils.Locations.Left;
            this.FormTextBoxItem1.TextSize = new
                System.Drawing.Size(56, 20);
            this.FormTextBoxItem1.TextToControlDistance =
                5;
            // 
            // ControlGroup
            // 
            this.ControlGroup.CustomizationFormText =
                "ControlGroup";
            this.ControlGroup.ExpandButtonLocation =
                DevExpress.Utils.GroupElementLocation.AfterText;
            this.ControlGroup.ExpandButtonMode =
                DevExpress.Utils.Controls.ExpandButtonMode.Normal;
            this.ControlGroup.Location = new
                System.Drawing.Point(0, 0);
            this.ControlGroup.Name = "ControlGroup";
            this.ControlGroup.Size = new
                System.Drawing.Size(179, 204);
            this.ControlGroup.Text =
                "ControlGroup";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock =
                System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new
                System.Drawing.Point(0, 0);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.ShowCaption =
                false;
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.ShowCaption = false;
            this.splitContainerControl1.Size = new
                System.Drawing.Size(762, 493);
            this.splitContainerControl1.SplitterPosition =
                307;
            this.splitContainerControl1.TabIndex = 6;
            this.splitContainerControl1.Text =
                "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font =
                new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont =
                true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions =
                true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.FileDataCommon1_FileTreeView);
            this.groupControl1.Dock =
                System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new
                System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new
                System.Drawing.Size(307, 493);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text =
                "文件档案分组";
            // 
            // FileDataCommon1_FileTreeView
            // 
            this.FileDataCommon1_FileTreeView.ContextMenuStrip =
                this.FileDataCommon1_TreeContextMenu;
            this.FileDataCommon1_FileTreeView.Dock =
                System.Windows.Forms.DockStyle.Fill;
            this.FileDataCommon1_FileTreeView.FullRowSelect =
                true;
            this.FileDataCommon1_FileTreeView.HideSelection =
                false;
            this.FileDataCommon1_FileTreeView.ImageIndex =
                0;
            this.FileDataCommon1_FileTreeView.ImageList =
                this.FileDataCommon1_Tree_ImageList;
            this.FileDataCommon1_FileTreeView.Location = new
                System.Drawing.Point(2, 24);
            this.FileDataCommon1_FileTreeView.Name =
                "FileDataCommon1_FileTreeView";
            this.FileDataCommon1_FileTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("文件档案分组", 0, 1)});
            this.FileDataCommon1_FileTreeView.SelectedImageIndex =
                1;
            this.FileDataCommon1_FileTreeView.Size = new
                System.Drawing.Size(303, 467);
            this.FileDataCommon1_FileTreeView.TabIndex = 6;
            this.FileDataCommon1_FileTreeView.AfterSelect += new
                System.Windows.Forms.TreeViewEventHandler(this.FileDataCommon1_FileTreeView_AfterSelect);
            // 
            // FileDataCommon1_TreeContextMenu
            // 
            this.FileDataCommon1_TreeContextMenu.Items.AddRange(new
                System.Windows.Forms.ToolStripItem[] {
            this.FileDataCommon1_TreeMenuItemAdd,
            this.FileDataCommon1_TreeMenuItemDel,
            this.FileDataCommon1_TreeMenuItemEdit,
            this.FileDataCommon1_TreeMenuItemRefresh});
            this.FileDataCommon1_TreeContextMenu.Name = "contextMenuStrip1";
            this.FileDataCommon1_TreeContextMenu.Size = new
                 System.Drawing.Size(227, 150);
            // 
            // FileDataCommon1_TreeMenuItemAdd
            // 
            this.FileDataCommon1_TreeMenuItemAdd.Image =
                global::MELNEMEX.CRM.UI.Properties.Resources.AddDoc_16x16;
            this.FileDataCommon1_TreeMenuItemAdd.Name =
                "FileDataCommon1_TreeMenuItemAdd";
            this.FileDataCommon1_TreeMenuItemAdd.Size =
                new System.Drawing.Size(226, 36);
            this.FileDataCommon1_TreeMenuItemAdd.Text =
                "增加子分组";
            this.FileDataCommon1_TreeMenuItemAdd.Click += new
                System.EventHandler(this.FileDataCommon1_TreeMenuItemAdd_Click);
            // 
            // FileDataCommon1_TreeMenuItemDel
            // 
            this.FileDataCommon1_TreeMenuItemDel.Image =
                global::MELNEMEX.CRM.UI.Properties.Resources.DelDoc_16x16;
            this.FileDataCommon1_TreeMenuItemDel.Name =
                "FileDataCommon1_TreeMenuItemDel";
            this.FileDataCommon1_TreeMenuItemDel.Size =
                new System.Drawing.Size(226, 36);
            this.FileDataCommon1_TreeMenuItemDel.Text =
                "删除";
            this.FileDataCommon1_TreeMenuItemDel.Click += new
                System.EventHandler(this.FileDataCommon1_TreeMenuItemDel_Click);
            // 
            // FileDataCommon1_TreeMenuItemEdit
            // 
            this.FileDataCommon1_TreeMenuItemEdit.Image =
                global::MELNEMEX.CRM.UI.Properties.Resources.Edit_16x16;
            this.FileDataCommon1_TreeMenuItemEdit.Name =
                "FileDataCommon1_TreeMenuItemEdit";
            this.FileDataCommon1_TreeMenuItemEdit.Size =
                new System.Drawing.Size(226, 36);
            this.FileDataCommon1_TreeMenuItemEdit.Text =
                "更改";
            this.FileDataCommon1_TreeMenuItemEdit.Click += new
                System.EventHandler(this.FileDataCommon1_TreeMenuItemEdit_Click);
            // 
            // FileDataCommon1_TreeMenuItemRefresh
            // 
            this.FileDataCommon1_TreeMenuItemRefresh.Image =
                global::MELNEMEX.CRM.UI.Properties.Resources.Refresh_16x16;
            this.FileDataCommon1_TreeMenuItemRefresh.Name =
                "FileDataCommon1_TreeMenuItemRefresh";
            this.FileDataCommon1_TreeMenuItemRefresh.Size =
                new System.Drawing.Size(226, 36);
            this.FileDataCommon1_TreeMenuItemRefresh.Text =
                "刷新";
            this.FileDataCommon1_TreeMenuItemRefresh.Click += new
                System.EventHandler(this.FileDataCommon1_TreeMenuItemRefresh_Click);
            // 
            // FileDataCommon1_Tree_ImageList
            // 
            this.FileDataCommon1_Tree_ImageList.ImageStream =
                ((System.Windows.Forms.ImageListStreamer)
                (resources.GetObject("FileDataCommon1_Tree_ImageList.ImageStream")));
            this.FileDataCommon1_Tree_ImageList.TransparentColor =
                System.Drawing.Color.Transparent;
            this.FileDataCommon1_Tree_ImageList.Images.SetKeyName(
                0, "Closed.bmp");
            this.FileDataCommon1_Tree_ImageList.Images.SetKeyName(
                1, "Closed.bmp");
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font =
                new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont =
                true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions =
                true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.WinGridViewPagerFileDataSearch);
            this.groupControl2.Controls.Add(this.layoutControl1);
            this.groupControl2.Dock =
                System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new
                System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new
                System.Drawing.Size(450, 493);
            this.groupControl2.TabIndex = 7;
            this.groupControl2.Text =
                "文件档案列表";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu =
                false;
            this.layoutControl1.Controls.Add(this.FileDataNameTextBox);
            this.layoutControl1.Controls.Add(this.FormTextBox1);
            this.layoutControl1.Dock =
                System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new
                System.Drawing.Point(2, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.ShowPropertyGrid =
                false;
            this.layoutControl1.OptionsView.AllowHotTrackItems =
                true;
            this.layoutControl1.OptionsView.HighlightFocusedItem =
                true;
            this.layoutControl1.Root =
                this.layoutControlGroup1;
            this.layoutControl1.Size = new
                System.Drawing.Size(446, 467);
            this.layoutControl1.TabIndex = 0;
            // 
            // FileDataNameTextBox
            // 
            this.FileDataNameTextBox.Location = new
                 System.Drawing.Point(178, 43);
            this.FileDataNameTextBox.Name =
                "FileDataNameTextBox";
            this.FileDataNameTextBox.Size = new
                 System.Drawing.Size(266, 56);
            this.FileDataNameTextBox.StyleController =
                this.layoutControl1;
            this.FileDataNameTextBox.TabIndex = 5;
            // 
            // FormTextBox1
            // 
            this.FormTextBox1.Location = new
                 System.Drawing.Point(178, 11);
            this.FormTextBox1.Name =
                "FormTextBox1";
            this.FormTextBox1.Properties.Buttons.AddRange(new
                 DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(
                DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FormTextBox1.Properties.ReadOnly =
                true;
            this.FormTextBox1.Size = new
                 System.Drawing.Size(266, 23);
            this.FormTextBox1.StyleController =
                this.layoutControl1;
            this.FormTextBox1.TabIndex = 6;
            this.FormTextBox1.DoubleClick += new
                System.EventHandler(this.FileDataSrcTextBox_DoubleClick);
            // 
            // WinGridViewPagerFileDataSearch
            // 
            this.WinGridViewPagerFileDataSearch.Dock =
                System.Windows.Forms.DockStyle.Fill;
            this.WinGridViewPagerFileDataSearch.Location = new
                System.Drawing.Point(2, 24);
            this.WinGridViewPagerFileDataSearch.Name =
                "WinGridViewPagerFileDataSearch";
            this.WinGridViewPagerFileDataSearch.OrderString =
                "";
            this.WinGridViewPagerFileDataSearch.PageSize =
                50;
            this.WinGridViewPagerFileDataSearch.SearchString =
                "";
            this.WinGridViewPagerFileDataSearch.ShowCheckBoxMultiSelect =
                false;
            this.WinGridViewPagerFileDataSearch.Size = new
                 System.Drawing.Size(448, 455);
            this.WinGridViewPagerFileDataSearch.TabIndex = 0;
            // 
            // FrmFileData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new
                 System.Drawing.Size(762, 493);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmFileData";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileDataNameTextBoxItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTextBoxItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.FileDataCommon1_TreeContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FileDataNameTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormTextBox1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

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

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup ControlGroup;
        private
 System.Windows.Forms.TreeView FileDataCommon1_FileTreeView;
        private
 System.Windows.Forms.ContextMenuStrip FileDataCommon1_TreeContextMenu;
        private
 System.Windows.Forms.ToolStripMenuItem FileDataCommon1_TreeMenuItemAdd;
        private
 System.Windows.Forms.ToolStripMenuItem FileDataCommon1_TreeMenuItemDel;
        private
 System.Windows.Forms.ImageList FileDataCommon1_Tree_ImageList;
        private
 System.Windows.Forms.ToolStripMenuItem FileDataCommon1_TreeMenuItemEdit;
        private
 DevExpress.XtraEditors.GroupControl groupControl2;
        private MELNEMEX.Pager.WinControl.WinGridViewPager
 WinGridViewPagerFileDataSearch;
        private
 System.Windows.Forms.ToolStripMenuItem FileDataCommon1_TreeMenuItemRefresh;
        private
 DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private
 DevExpress.XtraEditors.GroupControl groupControl1;
        private
 DevExpress.XtraLayout.LayoutControl layoutControl1;
        private
 DevExpress.XtraLayout.LayoutControlItem FileDataNameTextBoxItem;
        private DevExpress.XtraEditors.MemoEdit FileDataNameTextBox;
        private
 DevExpress.XtraEditors.ComboBoxEdit FormTextBox1;
        private
 DevExpress.XtraLayout.LayoutControlItem FormTextBoxItem1;
    }
}
