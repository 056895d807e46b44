/*
 * Runs a report browser: a tree of report names on the left and a tab control on the right that
 * hosts one embedded report form per tab. On load it reads the signed-in user from the cache,
 * rebuilds the tree in code in place of the designer's nodes, and empties the tab control. Picking
 * a leaf node creates a customer or sales report form, chosen by the root the node sits under, and
 * passes it to ShowTabPage. ShowTabPage embeds the form in a new tab, or reselects a tab that
 * already has the same title. Closing a tab closes and disposes the form it holds, and the context
 * menu expands, collapses or rebuilds the tree.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CRM.UI
{
    public class FrmReportManage : BaseDock
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        /// <summary>
        /// Tab control that holds the report pages; ShowTabPage adds pages to it and the close
        /// handler removes them.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private System.Windows.Forms.ContextMenuStrip mnuOp;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ImageList imgAccessControl;
        /// <summary>
        /// Report tree; only leaf nodes carry a Tag, and that Tag is passed on as the report's
        /// FieldName.
        /// </summary>
        private System.Windows.Forms.TreeView trvFunctions;

        public FrmReportManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tabs are matched by title, so two forms with equal Text share one tab. Selecting the
        /// same node twice finds the existing tab and only selects it; the newly built form is not
        /// embedded.
        /// </summary>
        private void ShowTabPage(XtraTabControl tabControl, BaseDock form, int imageIndex)
        {
            bool found = false;
            XtraTabPage page = null;
            foreach (XtraTabPage tabPage in tabControl.TabPages)
            {
                if (tabPage.Text == form.Text)
                {
                    found = true;
                    page = tabPage;
                    break;
                }
            }

            if (!found)
            {
                page = new XtraTabPage();
                BaseDock dock = form;
                dock.Visible = true;
                dock.Dock = DockStyle.Fill;
                dock.FormBorderStyle = FormBorderStyle.None;
                // A WinForms form must stop being top-level before it can be added to another
                // control's Controls collection.
                dock.TopLevel = false;
                // Uses LoginUserInfo, which the Load handler sets, so tabs should only be opened
                // after Load has run.
                dock.InitFunction(this.LoginUserInfo, base.FunctionDict);

                page.Text = dock.Text;
                page.ImageIndex = imageIndex;
                page.Tag = dock.GetType().Name;
                page.Controls.Add(dock);
                tabControl.TabPages.Add(page);
            }

            page.BringToFront();
            tabControl.SelectedTabPage = page;
        }

        private void FrmReportManage_Load(object sender, EventArgs e)
        {
            // The `as` cast leaves LoginUserInfo null if the cache has no entry under this key or
            // holds another type.
            this.LoginUserInfo = Cache.Instance["LoginUserInfoCacheKey"] as LoginUserInfo;
            InitTreeView();
            // Removes the two designer-made pages, so the tab control starts empty and holds only
            // report tabs.
            this.splitContainerControl1.TabPages.Clear();
        }

        private void splitContainerControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // The page to close is the one whose close button was clicked.
            ClosePageButtonEventArgs arg = e as ClosePageButtonEventArgs;
            // Falls back to the selected tab when the event args carry no XtraTabPage.
            XtraTabPage page = (arg != null ? arg.Page as XtraTabPage : null) ?? this.splitContainerControl1.SelectedTabPage;
            // The hosted form is expected to be the page's first control, as ShowTabPage adds it.
            BaseForm form = page.Controls[0] as BaseForm;
            if (form != null)
            {
                form.Close();
                form.Dispose();
            }
            this.splitContainerControl1.TabPages.Remove(page);
        }

        private void InitTreeView()
        {
            this.trvFunctions.BeginUpdate();
            // Clearing first drops the designer's nodes and any earlier build, so a manual refresh
            // does not add duplicates.
            this.trvFunctions.Nodes.Clear();

            TreeNode node = null;
            // Root nodes get no Tag, so selecting a root is ignored by the AfterSelect handler.
            TreeNode sellNode = new TreeNode("销售统计分析报表", 1, 1);
            this.trvFunctions.Nodes.Add(sellNode);

            node = new TreeNode("产品进销存报表", 0, 0);
            node.Tag = "SellField1";
            sellNode.Nodes.Add(node);

            node = new TreeNode("产品销售报表", 0, 0);
            node.Tag = "SellField2";
            sellNode.Nodes.Add(node);

            node = new TreeNode("行政区划销售报表", 0, 0);
            node.Tag = "SellField3";
            sellNode.Nodes.Add(node);

            node = new TreeNode("行业销售报表", 0, 0);
            node.Tag = "SellField4";
            sellNode.Nodes.Add(node);

            node = new TreeNode("客户来源销售报表", 0, 0);
            node.Tag = "SellField5";
            sellNode.Nodes.Add(node);

            node = new TreeNode("客户类型销售报表", 0, 0);
            node.Tag = "SellField6";
            sellNode.Nodes.Add(node);

            node = new TreeNode("客户等级销售报表", 0, 0);
            node.Tag = "SellField7";
            sellNode.Nodes.Add(node);

            node = new TreeNode("客户流失分析报表", 0, 0);
            node.Tag = "SellField8";
            sellNode.Nodes.Add(node);

            node = new TreeNode("客户资料统计报表", 0, 0);
            node.Tag = "SellField9";
            sellNode.Nodes.Add(node);

            node = new TreeNode("客户跟进记录统计报表", 0, 0);
            node.Tag = "SellField10";
            sellNode.Nodes.Add(node);

            TreeNode customerNode = new TreeNode("客户统计分析报表", 2, 2);
            this.trvFunctions.Nodes.Add(customerNode);

            node = new TreeNode("客户信息统计分析报表", 0, 0);
            node.Tag = "CustomerField1";
            customerNode.Nodes.Add(node);

            node = new TreeNode("订单统计报表", 0, 0);
            node.Tag = "CustomerField2";
            customerNode.Nodes.Add(node);

            node = new TreeNode("客户统计报表1", 0, 0);
            node.Tag = "CustomerField3";
            customerNode.Nodes.Add(node);

            node = new TreeNode("客户统计报表2", 0, 0);
            node.Tag = "CustomerField4";
            customerNode.Nodes.Add(node);

            node = new TreeNode("客户统计报表3", 0, 0);
            node.Tag = "CustomerField5";
            customerNode.Nodes.Add(node);

            this.trvFunctions.ExpandAll();
            this.trvFunctions.EndUpdate();
        }

        private void trvFunctions_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Root nodes have a null Tag and open nothing.
            if (e.Node == null || e.Node.Tag == null)
            {
                return;
            }

            string fieldName = e.Node.Tag.ToString();
            if (string.IsNullOrEmpty(fieldName))
            {
                return;
            }

            // FullPath begins with the root's text, so routing depends on these literals matching
            // the root texts set in InitTreeView exactly. For example, the node tagged
            // CustomerField2 has the FullPath "客户统计分析报表\订单统计报表", so it opens FrmCustomerReport
            // with FieldName "CustomerField2".
            if (e.Node.FullPath.StartsWith("客户统计分析报表"))
            {
                FrmCustomerReport dlg = new FrmCustomerReport();
                // The node text becomes the form's Text, which ShowTabPage also uses as the tab
                // title and matching key.
                dlg.Text = e.Node.Text;
                dlg.ReportTitle = e.Node.Text;
                dlg.FieldName = fieldName;
                ShowTabPage(this.splitContainerControl1, dlg, 0);
            }
            else if (e.Node.FullPath.StartsWith("销售统计分析报表"))
            {
                FrmSellReport dlg = new FrmSellReport();
                dlg.Text = e.Node.Text;
                dlg.ReportTitle = e.Node.Text;
                dlg.FieldName = fieldName;
                ShowTabPage(this.splitContainerControl1, dlg, 0);
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.trvFunctions.ExpandAll();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            this.trvFunctions.CollapseAll();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The rebuild clears the current selection and re-expands every node, but it leaves
            // open tabs unchanged.
            InitTreeView();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the image list and the context menu created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("产品进销存报表", 0, 0);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("销售统计分析报表", 1, 1, new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("客户信息统计分析报表", 0, 0);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("订单统计报表", 0, 0);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("客户资料统计报表", 0, 0);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("客户统计分析报表", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("客户来源销售报表", 0, 0);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("客户类型销售报表", 0, 0);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("客户等级销售报表", 0, 0);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("导航菜单标题", 6, 6, new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8,
            treeNode9});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportManage));
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.trvFunctions = new System.Windows.Forms.TreeView();
            this.imgAccessControl = new System.Windows.Forms.ImageList(this.components);
            this.mnuOp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            this.mnuOp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.NavigationPaneGroupClientHeight = 50;
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 188;
            this.navBarControl1.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(188, 652);
            this.navBarControl1.TabIndex = 7;
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Office 2003 Classic");
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.BackColor2 = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.AppearanceBackground.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.AppearanceBackground.BackColor2 = System.Drawing.Color.White;
            this.navBarGroup1.AppearanceBackground.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "报表管理";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 80;
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup1.LargeImage")));
            this.navBarGroup1.LargeImageSize = new System.Drawing.Size(16, 16);
            this.navBarGroup1.NavigationPaneVisible = false;
            this.navBarGroup1.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup1.SmallImage")));
            this.navBarGroup1.SmallImageIndex = 0;
            this.navBarGroup1.SmallImageSize = new System.Drawing.Size(16, 16);
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.trvFunctions);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(184, 617);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // trvFunctions
            // 
            this.trvFunctions.ContextMenuStrip = this.mnuOp;
            this.trvFunctions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvFunctions.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.trvFunctions.FullRowSelect = true;
            this.trvFunctions.HideSelection = false;
            this.trvFunctions.ImageIndex = 0;
            this.trvFunctions.ImageList = this.imgAccessControl;
            this.trvFunctions.ItemHeight = 27;
            this.trvFunctions.Location = new System.Drawing.Point(0, 0);
            this.trvFunctions.Name = "trvFunctions";
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "产品进销存报表";
            treeNode1.SelectedImageIndex = 0;
            treeNode1.Text = "产品进销存报表";
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "销售统计分析报表";
            treeNode2.SelectedImageIndex = 1;
            treeNode2.Text = "销售统计分析报表";
            treeNode3.ImageIndex = 0;
            treeNode3.Name = "客户信息统计分析报表";
            treeNode3.SelectedImageIndex = 0;
            treeNode3.Text = "客户信息统计分析报表";
            treeNode4.ImageIndex = 0;
            treeNode4.Name = "订单统计报表";
            treeNode4.SelectedImageIndex = 0;
            treeNode4.Text = "订单统计报表";
            treeNode5.ImageIndex = 0;
            treeNode5.Name = "客户资料统计报表";
            treeNode5.SelectedImageIndex = 0;
            treeNode5.Text = "客户资料统计报表";
            treeNode6.ImageIndex = 2;
            treeNode6.Name = "客户统计分析报表";
            treeNode6.SelectedImageIndex = 2;
            treeNode6.Text = "客户统计分析报表";
            treeNode7.ImageIndex = 0;
            treeNode7.Name = "客户来源销售报表";
            treeNode7.SelectedImageIndex = 0;
            treeNode7.Text = "客户来源销售报表";
            treeNode8.ImageIndex = 0;
            treeNode8.Name = "客户类型销售报表";
            treeNode8.SelectedImageIndex = 0;
            treeNode8.Text = "客户类型销售报表";
            treeNode9.ImageIndex = 0;
            treeNode9.Name = "客户等级销售报表";
            treeNode9.SelectedImageIndex = 0;
            treeNode9.Text = "客户等级销售报表";
            treeNode10.ImageIndex = 6;
            treeNode10.Name = "导航菜单标题";
            treeNode10.SelectedImageIndex = 6;
            treeNode10.Text = "导航菜单标题";
            this.trvFunctions.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode6,
            treeNode10});
            this.trvFunctions.SelectedImageIndex = 0;
            this.trvFunctions.Size = new System.Drawing.Size(184, 617);
            this.trvFunctions.TabIndex = 1;
            this.trvFunctions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvFunctions_AfterSelect);
            // 
            // imgAccessControl
            // 
            this.imgAccessControl.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgAccessControl.ImageStream")));
            this.imgAccessControl.TransparentColor = System.Drawing.Color.Transparent;
            this.imgAccessControl.Images.SetKeyName(0, "资源夹打开.bmp");
            this.imgAccessControl.Images.SetKeyName(1, "资源夹关闭.bmp");
            this.imgAccessControl.Images.SetKeyName(2, "登录.ico");
            this.imgAccessControl.Images.SetKeyName(3, "向下.bmp");
            this.imgAccessControl.Images.SetKeyName(4, "资源夹锁.bmp");
            this.imgAccessControl.Images.SetKeyName(5, "查看.bmp");
            this.imgAccessControl.Images.SetKeyName(6, "复制.bmp");
            this.imgAccessControl.Images.SetKeyName(7, "管理员.bmp");
            this.imgAccessControl.Images.SetKeyName(8, "对勾.bmp");
            this.imgAccessControl.Images.SetKeyName(9, "sort.ico");
            this.imgAccessControl.Images.SetKeyName(10, "运行.bmp");
            this.imgAccessControl.Images.SetKeyName(11, "搜索.bmp");
            this.imgAccessControl.Images.SetKeyName(12, "帮助.bmp");
            this.imgAccessControl.Images.SetKeyName(13, "头像1.bmp");
            this.imgAccessControl.Images.SetKeyName(14, "头像2.bmp");
            this.imgAccessControl.Images.SetKeyName(15, "头像3.bmp");
            this.imgAccessControl.Images.SetKeyName(16, "头像4.bmp");
            // 
            // mnuOp
            // 
            this.mnuOp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.toolStripMenuItem2});
            this.mnuOp.Name = "mnuOp";
            this.mnuOp.Size = new System.Drawing.Size(141, 76);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(137, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem4.Text = "展开所有";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem3.Text = "收缩所有";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItem2.Text = "手工刷新...";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.Blue;
            this.splitContainerControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.splitContainerControl1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Images = this.imgAccessControl;
            this.splitContainerControl1.Location = new System.Drawing.Point(188, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Size = new System.Drawing.Size(825, 652);
            this.splitContainerControl1.TabIndex = 8;
            this.splitContainerControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.splitContainerControl1.CloseButtonClick += new System.EventHandler(this.splitContainerControl1_CloseButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.ImageIndex = 1;
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(819, 613);
            this.xtraTabPage1.Text = "首页";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.ImageIndex = 3;
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(819, 613);
            this.xtraTabPage2.Text = "欢迎使用本系统";
            // 
            // FrmReportManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 652);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.navBarControl1);
            this.Name = "FrmReportManage";
            this.Text = "报表管理";
            this.Load += new System.EventHandler(this.FrmReportManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.mnuOp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

#pragma warning restore 1591
