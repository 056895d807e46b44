/*
 * Shows a report browser: a navigation pane on the left holds report trees, and a preview panel on
 * the right hosts the chosen report. On Load, StartBind replaces the designer nodes in treeView
 * with seven entries, each tagged with a string key. Selecting a tagged node clears panelPreview
 * and docks a new report control in it, titled with the node's text. The "Survey_OnPhoneTotal" key
 * opens FrmMultiItemReport, and any other non-empty key opens FrmCategoryReport with that key as
 * its FieldName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraLayout;
namespace MELNEMEX.HeartPatientMis.UI
{
    public class FrmPatientReport : BaseDock
    {
        /// <summary>
        /// Owns the ImageList created with it, so disposing it in Dispose also releases the tree
        /// images.
        /// </summary>
        private IContainer components;

        public FrmPatientReport()
        {
            InitializeComponent();
        }
        #region Win 代码
        #region 语法部分
        #region 方法
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases components, and it stays null if InitializeComponent
            // never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("节点0");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("节点1");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("节点2");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPatientReport));
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("节点0");
            this.nBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.kindGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.kindControlContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.treeKind1 = new System.Windows.Forms.TreeView();
            this.ImgLstTree = new System.Windows.Forms.ImageList(this.components);
            this.surveyTotalControlContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.paintStyleGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.lcMain = new DevExpress.XtraLayout.LayoutControl();
            this.panelPreview = new DevExpress.XtraEditors.PanelControl();
            this.lcMainGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNavPane = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPreview = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.nBarControl)).BeginInit();
            this.nBarControl.SuspendLayout();
            this.kindControlContainer.SuspendLayout();
            this.surveyTotalControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).BeginInit();
            this.lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMainGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNavPane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // nBarControl
            // 
            this.nBarControl.ActiveGroup = this.paintStyleGroup;
            this.nBarControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.nBarControl.Controls.Add(this.surveyTotalControlContainer);
            this.nBarControl.Controls.Add(this.kindControlContainer);
            this.nBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.paintStyleGroup,
            this.kindGroup});
            this.nBarControl.Location = new System.Drawing.Point(12, 12);
            this.nBarControl.Name = "nBarControl";
            this.nBarControl.OptionsNavPane.ExpandedWidth = 165;
            this.nBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.nBarControl.Size = new System.Drawing.Size(165, 593);
            this.nBarControl.TabIndex = 0;
            this.nBarControl.Text = "nBarControl";
            this.nBarControl.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Office 2003 (Blue)");
            // 
            // kindGroup
            // 
            this.kindGroup.Caption = "分类报表";
            this.kindGroup.ControlContainer = this.kindControlContainer;
            this.kindGroup.GroupClientHeight = 294;
            this.kindGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.kindGroup.Name = "kindGroup";
            // 
            // kindControlContainer
            // 
            this.kindControlContainer.Controls.Add(this.treeKind1);
            this.kindControlContainer.Name = "kindControlContainer";
            this.kindControlContainer.Size = new System.Drawing.Size(163, 472);
            this.kindControlContainer.TabIndex = 1;
            // 
            // treeKind1
            // 
            this.treeKind1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeKind1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeKind1.FullRowSelect = true;
            this.treeKind1.HideSelection = false;
            this.treeKind1.ImageIndex = 1;
            this.treeKind1.ImageList = this.ImgLstTree;
            this.treeKind1.Location = new System.Drawing.Point(0, 0);
            this.treeKind1.Name = "treeKind1";
            treeNode1.Name = "节点0";
            treeNode1.Text = "节点0";
            treeNode2.Name = "节点1";
            treeNode2.Text = "节点1";
            treeNode3.Name = "节点2";
            treeNode3.Text = "节点2";
            this.treeKind1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            this.treeKind1.SelectedImageIndex = 0;
            this.treeKind1.Size = new System.Drawing.Size(163, 472);
            this.treeKind1.TabIndex = 0;
            // 
            // ImgLstTree
            // 
            this.ImgLstTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLstTree.ImageStream")));
            // The image strip is missing from the resources: blank pictures stand in its ten places.
            while (this.ImgLstTree.Images.Count < 10) this.ImgLstTree.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.ImgLstTree.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgLstTree.Images.SetKeyName(0, "Folder.bmp");
            this.ImgLstTree.Images.SetKeyName(1, "DoneTask.bmp");
            this.ImgLstTree.Images.SetKeyName(2, "Worker.bmp");
            this.ImgLstTree.Images.SetKeyName(3, "BookmarkDisabled.bmp");
            this.ImgLstTree.Images.SetKeyName(4, "Bookmark.bmp");
            this.ImgLstTree.Images.SetKeyName(5, "Archive_1.bmp");
            this.ImgLstTree.Images.SetKeyName(6, "Messages.bmp");
            this.ImgLstTree.Images.SetKeyName(7, "Task.bmp");
            this.ImgLstTree.Images.SetKeyName(8, "History.bmp");
            this.ImgLstTree.Images.SetKeyName(9, "Star2.bmp");
            // 
            // surveyTotalControlContainer
            // 
            this.surveyTotalControlContainer.Controls.Add(this.treeView);
            this.surveyTotalControlContainer.Name = "surveyTotalControlContainer";
            this.surveyTotalControlContainer.Size = new System.Drawing.Size(163, 472);
            this.surveyTotalControlContainer.TabIndex = 0;
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView.FullRowSelect = true;
            this.treeView.HideSelection = false;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.ImgLstTree;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            treeNode4.Name = "节点0";
            treeNode4.Text = "节点0";
            this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4});
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(163, 472);
            this.treeView.TabIndex = 0;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // paintStyleGroup
            // 
            this.paintStyleGroup.Caption = "统计报表";
            this.paintStyleGroup.ControlContainer = this.surveyTotalControlContainer;
            this.paintStyleGroup.Expanded = true;
            this.paintStyleGroup.GroupClientHeight = 239;
            this.paintStyleGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.paintStyleGroup.Name = "paintStyleGroup";
            // 
            // lcMain
            // 
            this.lcMain.Controls.Add(this.panelPreview);
            this.lcMain.Controls.Add(this.nBarControl);
            this.lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMain.Location = new System.Drawing.Point(0, 0);
            this.lcMain.Name = "lcMain";
            this.lcMain.Root = this.lcMainGroup;
            this.lcMain.Size = new System.Drawing.Size(974, 617);
            this.lcMain.TabIndex = 1;
            this.lcMain.Text = "lcMain";
            // 
            // panelPreview
            // 
            this.panelPreview.Location = new System.Drawing.Point(181, 12);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(781, 593);
            this.panelPreview.TabIndex = 4;
            // 
            // lcMainGroup
            // 
            this.lcMainGroup.CustomizationFormText = "lcMainGroup";
            this.lcMainGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcMainGroup.GroupBordersVisible = false;
            this.lcMainGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNavPane,
            this.lciPreview});
            this.lcMainGroup.Location = new System.Drawing.Point(0, 0);
            this.lcMainGroup.Name = "lcMainGroup";
            this.lcMainGroup.Size = new System.Drawing.Size(974, 617);
            this.lcMainGroup.Text = "lcMainGroup";
            this.lcMainGroup.TextVisible = false;
            // 
            // lciNavPane
            // 
            this.lciNavPane.Control = this.nBarControl;
            this.lciNavPane.CustomizationFormText = "lciNavPane";
            this.lciNavPane.Location = new System.Drawing.Point(0, 0);
            this.lciNavPane.Name = "lciNavPane";
            this.lciNavPane.Size = new System.Drawing.Size(169, 597);
            this.lciNavPane.Text = "lciNavPane";
            this.lciNavPane.TextSize = new System.Drawing.Size(0, 0);
            this.lciNavPane.TextToControlDistance = 0;
            this.lciNavPane.TextVisible = false;
            // 
            // lciPreview
            // 
            this.lciPreview.Control = this.panelPreview;
            this.lciPreview.CustomizationFormText = "lciPreview";
            this.lciPreview.Location = new System.Drawing.Point(169, 0);
            this.lciPreview.Name = "lciPreview";
            this.lciPreview.Size = new System.Drawing.Size(785, 597);
            this.lciPreview.Text = "lciPreview";
            this.lciPreview.TextSize = new System.Drawing.Size(0, 0);
            this.lciPreview.TextToControlDistance = 0;
            this.lciPreview.TextVisible = false;
            // 
            // FrmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 617);
            this.Controls.Add(this.lcMain);
            this.Name = "FrmReport";
            this.Text = "代码";
            this.Load += new System.EventHandler(this.FrmReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nBarControl)).EndInit();
            this.nBarControl.ResumeLayout(false);
            this.kindControlContainer.ResumeLayout(false);
            this.surveyTotalControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).EndInit();
            this.lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMainGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNavPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPreview)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        #endregion

        #region 事件
        #region 方法

        /// <summary>
        /// 当前TreeView的结点变化时,在预览面板中打开树形结点对应的报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Nodes without a tag or with an empty tag are ignored, so the previously shown report
            // stays in the panel.
            if (e.Node.Tag != null)
            {
                if (string.IsNullOrEmpty(e.Node.Tag.ToString()) == false)
                {
                    // Every key except this one goes to the category report, e.g. the node tagged
                    // "Survey_Retire" builds a FrmCategoryReport whose FieldName is
                    // "Survey_Retire".
                    if (e.Node.Tag.ToString() == "Survey_OnPhoneTotal")
                    {
                        // Clearing first keeps exactly one report docked in the preview panel.
                        panelPreview.Controls.Clear();
                        FrmMultiItemReport frm = new FrmMultiItemReport();

                        frm.ReportTitle = (string)e.Node.Text;

                        frm.Dock = DockStyle.Fill;
                        panelPreview.Controls.Add(frm);
                        return;
                    }
                    else
                    {
                        panelPreview.Controls.Clear();
                        FrmCategoryReport frm = new FrmCategoryReport();
                        frm.ReportTitle = (string)e.Node.Text;
                        frm.FieldName = e.Node.Tag.ToString();
                        frm.Dock = DockStyle.Fill;
                        panelPreview.Controls.Add(frm);
                        return;

                    }
                }
            }
        }

        /// <summary>
        /// Filling the tree on Load gives it its entries before the user can select one.
        /// </summary>
        private void FrmReport_Load(object sender, EventArgs e)
        {
            StartBind();
        }

        #endregion
        #endregion


        #region 自定义
        #region 方法
        private void StartBind()
        {
            // Removes the designer placeholder node so only the seven report entries remain.
            treeView.Nodes.Clear();
            TreeNode node;
            // Image index 0 is used for both the normal and the selected state.
            node = new TreeNode("重点病种统计", 0, 0);
            treeView.Nodes.Add(node);
            // Setting Tag after Add still works because the tag is only read when a node is
            // selected.
            node.Tag = "SerPatient";
            node = new TreeNode("居住地住户党员统计", 0, 0);
            treeView.Nodes.Add(node);
            node.Tag = "Survey_Domicile";
            node = new TreeNode("户籍地住户党员统计", 0, 0);
            treeView.Nodes.Add(node);
            node.Tag = "Survey_Census";
            node = new TreeNode("退休党员统计", 0, 0);
            treeView.Nodes.Add(node);
            node.Tag = "Survey_Retire";
            node = new TreeNode("在职党员统计", 0, 0);
            treeView.Nodes.Add(node);
            node.Tag = "Survey_Work";
            node = new TreeNode("下岗情况统计", 0, 0);
            treeView.Nodes.Add(node);
            node.Tag = "Survey_Redundancy";
            node = new TreeNode("是否联系到部分统计", 0, 0);
            treeView.Nodes.Add(node);
            node.Tag = "Survey_OnPhoneTotal";
        }
        #endregion

        #endregion
        #region ===============Designer blank===============

        NavBarControl nBarControl;
        NavBarGroup paintStyleGroup;
        NavBarGroupControlContainer surveyTotalControlContainer;
        NavBarGroup kindGroup;
        NavBarGroupControlContainer kindControlContainer;
        LayoutControl lcMain;
        PanelControl panelPreview;
        LayoutControlGroup lcMainGroup;
        LayoutControlItem lciNavPane;
        LayoutControlItem lciPreview;
        /// <summary>
        /// Lives in the kindGroup pane and has no AfterSelect handler, so its designer nodes open
        /// no report.
        /// </summary>
        TreeView treeKind1;
        TreeView treeView;
        ImageList ImgLstTree;

        #endregion
    }
}
