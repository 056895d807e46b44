/*
 * Hosts a service navigation tree on the left and a tab area on the right, and opens a form in a
 * tab page when a leaf node is selected. Selecting a leaf creates the mapped form type inside a
 * new tab page, or brings back the page already made for that type. On load the current user is
 * read from the cache, the tree is expanded and the designer's tab pages are cleared. The tree's
 * context menu expands, collapses or rebuilds the tree. Closing a tab closes and disposes the
 * hosted form before the page is removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace MELNEMEX.CRM.UI 
{ 
    public class FrmServiceManage:BaseDock 
    { 
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 查询ToolStripMenuItem;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ToolStripMenuItem 锁屏ToolStripMenuItem;
        private ImageList ImgServerTree;
        private TreeView tvwmenu;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tree with image indexes that point into ImgServerTree. The node texts must
        /// stay equal to the case labels in tvwmenu_AfterSelect, because selection is dispatched on
        /// text.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("工作联系函", 1, 1);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("我的服务", 0, 0, new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("服务备忘", 3, 3);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("咨询", 4, 4);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("维修服务送货单", 5, 5);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("服务单生成", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4,
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("报修换机", 7, 7);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("上门维护", 8, 8);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("外出检修", 9, 9);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("服务分类", 6, 6, new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8,
            treeNode9});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmServiceManage));
            DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator standardSkinNavigationPaneViewInfoRegistrator1 = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("DevExpress Style");
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.锁屏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImgServerTree = new System.Windows.Forms.ImageList();
            this.tvwmenu = new System.Windows.Forms.TreeView();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
                        ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.查询ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.锁屏ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(141, 76);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(137, 6);
            // 
            // 查询ToolStripMenuItem
            // 
            this.查询ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("查询ToolStripMenuItem.Image")));
            this.查询ToolStripMenuItem.Name = "查询ToolStripMenuItem";
            this.查询ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.查询ToolStripMenuItem.Text = "退出";
            this.查询ToolStripMenuItem.Click += new System.EventHandler(this.查询ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("刷新ToolStripMenuItem.Image")));
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.刷新ToolStripMenuItem.Text = "修改密码";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 锁屏ToolStripMenuItem
            // 
            this.锁屏ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("锁屏ToolStripMenuItem.Image")));
            this.锁屏ToolStripMenuItem.Name = "锁屏ToolStripMenuItem";
            this.锁屏ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.锁屏ToolStripMenuItem.Text = "全屏";
            this.锁屏ToolStripMenuItem.Click += new System.EventHandler(this.锁屏ToolStripMenuItem_Click);
            // 
            // ImgServerTree
            // 
            this.ImgServerTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgServerTree.ImageStream")));
            this.ImgServerTree.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgServerTree.Images.SetKeyName(0, "top.GIF");
            this.ImgServerTree.Images.SetKeyName(1, "folder.GIF");
            this.ImgServerTree.Images.SetKeyName(2, "folderopen.GIF");
            this.ImgServerTree.Images.SetKeyName(3, "cross.gif");
            this.ImgServerTree.Images.SetKeyName(4, "source.GIF");
            this.ImgServerTree.Images.SetKeyName(5, "function.gif");
            this.ImgServerTree.Images.SetKeyName(6, "test.gif");
            this.ImgServerTree.Images.SetKeyName(7, "catalog.GIF");
            this.ImgServerTree.Images.SetKeyName(8, "file.gif");
            this.ImgServerTree.Images.SetKeyName(9, "excel.GIF");
            this.ImgServerTree.Images.SetKeyName(10, "exejsp.GIF");
            this.ImgServerTree.Images.SetKeyName(11, "xml.gif");
            this.ImgServerTree.Images.SetKeyName(12, "layout.gif");
            this.ImgServerTree.Images.SetKeyName(13, "stop.gif");
            this.ImgServerTree.Images.SetKeyName(14, "event.gif");
            // 
            // tvwmenu
            // 
            this.tvwmenu.ContextMenuStrip = this.contextMenuStrip1;
            this.tvwmenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwmenu.Font = new System.Drawing.Font("宋体", 10.5F);
            this.tvwmenu.ImageIndex = 0;
            this.tvwmenu.ImageList = this.ImgServerTree;
            this.tvwmenu.ItemHeight = 27;
            this.tvwmenu.Location = new System.Drawing.Point(0, 0);
            this.tvwmenu.Name = "tvwmenu";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "节点1";
            treeNode1.SelectedImageIndex = 1;
            treeNode1.Text = "工作联系函";
            treeNode2.ImageIndex = 0;
            treeNode2.Name = "节点0";
            treeNode2.SelectedImageIndex = 0;
            treeNode2.Text = "我的服务";
            treeNode3.ImageIndex = 3;
            treeNode3.Name = "节点3";
            treeNode3.SelectedImageIndex = 3;
            treeNode3.Text = "服务备忘";
            treeNode4.ImageIndex = 4;
            treeNode4.Name = "节点4";
            treeNode4.SelectedImageIndex = 4;
            treeNode4.Text = "咨询";
            treeNode5.ImageIndex = 5;
            treeNode5.Name = "节点5";
            treeNode5.SelectedImageIndex = 5;
            treeNode5.Text = "维修服务送货单";
            treeNode6.ImageIndex = 2;
            treeNode6.Name = "节点2";
            treeNode6.SelectedImageIndex = 2;
            treeNode6.Text = "服务单生成";
            treeNode7.ImageIndex = 7;
            treeNode7.Name = "节点7";
            treeNode7.SelectedImageIndex = 7;
            treeNode7.Text = "报修换机";
            treeNode8.ImageIndex = 8;
            treeNode8.Name = "节点8";
            treeNode8.SelectedImageIndex = 8;
            treeNode8.Text = "上门维护";
            treeNode9.ImageIndex = 9;
            treeNode9.Name = "节点9";
            treeNode9.SelectedImageIndex = 9;
            treeNode9.Text = "外出检修";
            treeNode10.ImageIndex = 6;
            treeNode10.Name = "节点6";
            treeNode10.SelectedImageIndex = 6;
            treeNode10.Text = "服务分类";
            this.tvwmenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode6,
            treeNode10});
            this.tvwmenu.SelectedImageIndex = 0;
            this.tvwmenu.HideSelection = false;
            this.tvwmenu.FullRowSelect = true;
            this.tvwmenu.Size = new System.Drawing.Size(184, 617);
            this.tvwmenu.TabIndex = 1;
            this.tvwmenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwmenu_AfterSelect);
            // 
            // navBarControl1
            // 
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
            this.navBarControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Size = new System.Drawing.Size(188, 652);
            this.navBarControl1.TabIndex = 7;
            this.navBarControl1.View = standardSkinNavigationPaneViewInfoRegistrator1;
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.BackColor2 = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.AppearanceBackground.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.AppearanceBackground.BackColor2 = System.Drawing.Color.White;
            this.navBarGroup1.AppearanceBackground.Options.UseBackColor = true; 
            this.navBarGroup1.Caption = "服务流程";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 80;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.LargeImageSize = new System.Drawing.Size(16, 16);
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.SmallImageIndex = 0;
            this.navBarGroup1.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarGroup1.NavigationPaneVisible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(188, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Images = this.ImgServerTree;
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(825, 652);
            this.xtraTabControl1.TabIndex = 8;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.Blue;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTabControl1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.xtraTabControl1.CloseButtonClick += new System.EventHandler(this.xtraTabControl1_CloseButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.ImageIndex = 1;
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(819, 613);
            this.xtraTabPage1.Text = "欢迎";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.ImageIndex = 3;
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(819, 613);
            this.xtraTabPage2.Text = "系统操作指引";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(184, 617);  
            this.navBarGroupControlContainer1.TabIndex = 0;
            this.navBarGroupControlContainer1.Controls.Add(this.tvwmenu);
            // 
            // FrmServiceManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 652);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.navBarControl1);
            this.Name = "FrmParkingManage"; 
            this.Text = "服务管理";
            this.Load += new System.EventHandler(this.FrmServiceManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        public FrmServiceManage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 根据窗体类型加载窗体到TAB标签页
        /// </summary>
        /// <param name="tabPortal"></param>
        /// <param name="form">要加载的窗体类型</param>
        /// <param name="imageIndex">窗体TAB标签图标</param>
        private void LoadFormToTabPage(DevExpress.XtraTab.XtraTabControl tabPortal, Type form,int imageIndex)
        {
            BaseDock baseDock;
            XtraTabPage page = null;
            bool tabExist = false;

            //确定此窗体没有被打开
            foreach (XtraTabPage xtp in tabPortal.TabPages)
            {
                // Pages are matched by the type name stored in Tag, so each form type gets at most
                // one page. The designer pages have no Tag and never match. For example, selecting
                // "咨询" twice first creates a page tagged "FrmServiceAdviceInfo", then finds that
                // page and selects it again.
                if (xtp.Tag != null && xtp.Tag.ToString() == form.Name)
                {
                    page = xtp;
                    tabExist = true;
                    break;
                }
            }
            if (!tabExist)
            {
                page = new DevExpress.XtraTab.XtraTabPage();
                // The type must derive from BaseDock and be creatable with
                // Activator.CreateInstance without arguments; otherwise creation or the cast
                // throws.
                baseDock = (BaseDock)Activator.CreateInstance(form);
                baseDock.Visible = true;
                baseDock.Dock = DockStyle.Fill;
                baseDock.FormBorderStyle = FormBorderStyle.None; //用来设置FormA显示时是否有标题栏、
                // A form must stop being top-level before it can be added to another control's
                // Controls collection; Controls.Add rejects a top-level form.
                baseDock.TopLevel = false;
                // Passes this form's user and function dictionary to the child. LoginUserInfo is
                // filled in the Load handler, which runs before any node can be selected.
                baseDock.InitFunction(base.LoginUserInfo, base.FunctionDict);
                page.Text = baseDock.Text;
                page.ImageIndex = imageIndex;
                page.Tag = form.Name;
                page.Controls.Add(baseDock);
                tabPortal.TabPages.Add(page);
            }
            // Runs for both new and existing pages, so a repeated selection only switches to the
            // tab.
            page.BringToFront();
            tabPortal.SelectedTabPage = page;

        }
        #region 窗体加载
        private void FrmServiceManage_Load(object sender, EventArgs e)
        {
            // The "as" cast leaves LoginUserInfo null if the cache entry is missing or of another
            // type, and that null is then passed to every child form.
            LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;
            tvwmenu.ExpandAll();
            // Removes the welcome and guide pages, so the tab area starts empty and holds only
            // pages created on demand.
            xtraTabControl1.TabPages.Clear();
        }

        #endregion

        /// <summary>
        /// Rebuilds the three top-level nodes and the leaf nodes that open forms, as laid out in
        /// the designer.
        /// </summary>
        private void BindTree()
        {
            // Suspends repainting while all nodes are replaced. Clearing the nodes also drops the
            // current selection.
            tvwmenu.BeginUpdate();
            tvwmenu.Nodes.Clear();
            TreeNode roottn = new TreeNode("我的服务", 0, 0);
            roottn.Nodes.Add(new TreeNode("工作联系函", 1, 1));
            tvwmenu.Nodes.Add(roottn);
            TreeNode billtn = new TreeNode("服务单生成", 2, 2);
            billtn.Nodes.Add(new TreeNode("服务备忘", 3, 3));
            billtn.Nodes.Add(new TreeNode("咨询", 4, 4));
            billtn.Nodes.Add(new TreeNode("维修服务送货单", 5, 5));
            tvwmenu.Nodes.Add(billtn);
            TreeNode typetn = new TreeNode("服务分类", 6, 6);
            typetn.Nodes.Add(new TreeNode("报修换机", 7, 7));
            typetn.Nodes.Add(new TreeNode("上门维护", 8, 8));
            typetn.Nodes.Add(new TreeNode("外出检修", 9, 9));
            tvwmenu.Nodes.Add(typetn);
            tvwmenu.ExpandAll();
            tvwmenu.EndUpdate();
        }

        /// <summary>
        /// 树点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvwmenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
                return;
            // Only leaf texts have cases; group nodes such as "我的服务" match none, so selecting them
            // does nothing. Each index passed matches the node's own image.
            switch (e.Node.Text)
            { 
                 #region 我的任务

                case "工作联系函":
                    LoadFormToTabPage(xtraTabControl1, typeof(MELNEMEX.CRM.UI.FrmServiceRecordInfo), 1);
                    break;
                case "服务备忘":
                    LoadFormToTabPage(xtraTabControl1, typeof(MELNEMEX.CRM.UI.FrmServiceMemoInfo), 3);
                    break;
                case "咨询":
                    LoadFormToTabPage(xtraTabControl1, typeof(MELNEMEX.CRM.UI.FrmServiceAdviceInfo), 4);
                    break;
                case "维修服务送货单":
                    LoadFormToTabPage(xtraTabControl1, typeof(MELNEMEX.CRM.UI.FrmDailyAppraiseInfo), 5);
                    break;
                case "报修换机":
                    LoadFormToTabPage(xtraTabControl1, typeof(MELNEMEX.CRM.UI.FrmServiceFaultInfo), 7);
                    break;
                case "上门维护":
                    LoadFormToTabPage(xtraTabControl1, typeof(MELNEMEX.CRM.UI.FrmServicePlanSynergyInfo), 8);
                    break;
                case "外出检修":

                    LoadFormToTabPage(xtraTabControl1, typeof(MELNEMEX.CRM.UI.FrmServiceFailureReaportInfo), 9);
                    #endregion
                    break;
            }
        }
         
        #region  TABPAGE按钮关闭事件
        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // The close button is shown only in the active page's header, so the selected page is
            // the one being closed.
            XtraTabPage tabpage =(XtraTabPage) xtraTabControl1.SelectedTabPage;
            // Takes the form that LoadFormToTabPage added as the page's only control. If that
            // control is not a BaseForm, the cast yields null and only the page is removed.
            BaseForm form = tabpage.Controls[0] as BaseForm;
            if (form != null)
            {
                form.Close();
                form.Dispose();
            }
            // Removes the page by its selected index after the hosted form has been disposed.
            xtraTabControl1.TabPages.RemoveAt(xtraTabControl1.SelectedTabPageIndex);
        } 
        #endregion
        /// <summary>
        /// 工具菜单_展开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Expands every node, the same view the Load handler sets up.
            tvwmenu.ExpandAll();
        }

        /// <summary>
        /// 工具菜单_折叠
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collapses every node; the tab pages already open are left unchanged.
            tvwmenu.CollapseAll();
        }

        /// <summary>
        /// 工具菜单_刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 锁屏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the tree from code; the rebuilt nodes have the same texts and images as the
            // designer layout.
            BindTree();
        }
    } 
}
