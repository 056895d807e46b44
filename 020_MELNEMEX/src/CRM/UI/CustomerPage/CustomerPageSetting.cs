/*
 * Lets the logged-in user choose which customer tab pages are shown, and stores that choice per
 * user under a fixed category. On load, LoadTree reads the user's saved ID list into
 * checkedTreeNodes. It then builds a checkbox tree from the system tree, checking each node whose
 * ID passes Contain. Checking or unchecking a node cascades to all of its descendants. Save walks
 * the tree, collects the Tag IDs of checked nodes and stores them; Reset deletes the stored list
 * so the next load falls back to everything checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using MELNEMEX.Framework.BaseUI;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
namespace MELNEMEX.CRM.UI.CustomerPage
{
    /// <summary>
    /// 客户选项卡设置
    /// </summary>
    public class CustomerPageSetting : BaseForm
    {
        /// <summary>
        /// 分类标识
        /// </summary>
        private const string C_CATEGORY_NAME = "客户选项卡";

        /// <summary>
        /// 构造函数
        /// </summary>
        public CustomerPageSetting()
        {
            // InitializeComponent runs first and fills TreeView with fixed placeholder nodes,
            // which are cleared when the form loads. checkedTreeNodes starts empty, and Contain
            // treats an empty list as all checked.
            InitializeComponent();
            //用户当前选择的树节点列表
            checkedTreeNodes = new List<string>();
        }
        /// <summary>
        /// 窗体打开
        /// </summary>
        void CustomerPageSetting_Load(object sender, EventArgs e)
        {
            // Skips the data-layer calls when the form is hosted in the designer, where no
            // logged-in user is available.
            if (this.DesignMode)
            {
                return;
            }
            LoadTree();
        }
        /// <summary>
        /// 设置用户选项卡的TreeView
        /// </summary>
        void LoadTree()
        {
            //读取用户设置
            checkedTreeNodes = BLLFactory<UserTreeSetting>.Instance.GetTreeSetting(C_CATEGORY_NAME, this.LoginUserInfo.ID.ToString());

            //客户选项卡树
            TreeView.BeginUpdate();
            // Clearing also drops the designer placeholders. On refresh it discards unsaved check
            // changes, because checkedTreeNodes has just been reread from storage.
            TreeView.Nodes.Clear();

            // The root has no Tag, so saving never stores it; image index 0 matches the tree's
            // default.
            TreeNode root = new TreeNode("客户选项卡", 0, 0);
            root.Checked = true;

            //读取树: the tab pages are the system tree's TAB70 nodes, as the customer screen builds them
            List<SystemTreeNodeInfo> nodeList = BLLFactory<SystemTree>.Instance.GetTree("TAB70");
            // Children are attached under root before root joins TreeView. Setting Checked
            // therefore raises no AfterCheck here, and the cascade cannot overwrite a saved mix of
            // checked and unchecked children.
            TreeNodeInfo(nodeList, root, 1);

            //添加设置节点
            TreeView.Nodes.Add(root);
            //展开所有节点
            TreeView.ExpandAll();
            TreeView.EndUpdate();
        }

        /// <summary>
        /// 遍历节点
        /// </summary>
        void TreeNodeInfo(List<SystemTreeNodeInfo> nodeList, TreeNode parentNode, int level)
        {
            foreach (SystemTreeNodeInfo item in nodeList)
            {
                // The depth is used as both the image and the selected-image index, so first-level
                // tabs show image 1, their children image 2, and so on.
                TreeNode childNode = new TreeNode(item.TreeName, level, level);
                // Tag holds the system tree ID that save reads back; a node with a null or empty
                // Tag is never stored.
                childNode.Tag = item.ID;
                //默认设置
                childNode.Checked = Contain(item.ID);
                parentNode.Nodes.Add(childNode);

                TreeNodeInfo(item.Children, childNode, level + 1);
            }
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            // TreeView.Nodes holds only the root, whose Tag is null, so the IDs come from
            // GetNode's recursion. For example, root → A (checked) → A1 (unchecked) → A1a
            // (checked) yields A's ID and A1a's ID: an unchecked parent does not hide checked
            // children.
            foreach (TreeNode item in TreeView.Nodes)
            {
                if (item.Checked && item.Tag != null && !string.IsNullOrEmpty(item.Tag.ToString()))
                {
                    list.Add(item.Tag.ToString());
                }
                list.AddRange(GetNode(item));
            }

            // An empty list can be saved; if it is read back empty, Contain treats it as all
            // checked.
            bool result = BLLFactory<UserTreeSetting>.Instance.SaveTreeSetting(C_CATEGORY_NAME, this.LoginUserInfo.ID.ToString(), list);
            if (result)
            {
                ProcessDataSaved(null, null);
                MessageDxUtil.ShowTips("保存成功");
                this.Close();
            }
            else
            {
                // The form stays open when the save fails, so the chosen settings are kept.
                MessageDxUtil.ShowTips("保存失败");
            }
        }

        /// <summary>
        /// 用户当前选择的树节点列表
        /// </summary>
        List<string> checkedTreeNodes;

        /// <summary>
        /// 节点是否被选中
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        bool Contain(string ID)
        {
            // A null or empty list both mean no personal setting, so every node starts checked;
            // otherwise membership of the ID decides.
            if (checkedTreeNodes != null)
            {
                if (checkedTreeNodes.Count == 0)
                {
                    return true;
                }

                return checkedTreeNodes.Contains(ID);
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 展开
        /// </summary>
        private void UnfoldButton_Click(object sender, EventArgs e)
        {
            TreeView.ExpandAll();
        }
        /// <summary>
        /// 收缩
        /// </summary>
        private void FoldButton_Click(object sender, EventArgs e)
        {
            TreeView.CollapseAll();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            LoadTree();
        }
        /// <summary>
        /// 自动选中所有子节点
        /// </summary>
        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            CheckNode(e.Node, e.Node.Checked);
        }

        /// <summary>
        /// 递归处理子节点；如果其添加选项，需要设置默认设置
        /// </summary>
        private void CheckNode(TreeNode node, bool flag)
        {
            foreach (TreeNode subNode in node.Nodes)
            {
                // Setting Checked on a node already in the TreeView raises AfterCheck for that
                // node, which cascades again from there. The outcome is the same, since every
                // descendant gets the same flag. Parents are never changed.
                subNode.Checked = flag;
                if (subNode.Nodes.Count > 0)
                {
                    CheckNode(subNode, flag);
                }
            }

        }
        /// <summary>
        /// 递归查找指定文本的节点
        /// </summary>
        private TreeNode GetNote(TreeNode c_node, string c_tag)
        {
            // Depth-first search by display text, not by Tag. It returns the first match in
            // pre-order, or null when c_node is null or nothing matches.
            if (c_node == null)
            {
                return null;
            }

            if (c_node.Text == c_tag)
            {
                return c_node;
            }

            TreeNode treeNode = null;
            foreach (TreeNode t_node in c_node.Nodes)
            {
                treeNode = GetNote(t_node, c_tag);
                if (treeNode != null)
                {
                    break;
                }
            }
            return treeNode;
        }


        /// <summary>
        /// 递归获取所有被选中的节点
        /// </summary>
        private List<string> GetNode(TreeNode c_node)
        {
            // Pre-order: a node's own ID comes before the IDs of its descendants.
            List<string> al = new List<string>();
            foreach (TreeNode t_node in c_node.Nodes)
            {
                if (t_node.Checked && t_node.Tag != null && !string.IsNullOrEmpty(t_node.Tag.ToString()))
                {
                    al.Add(t_node.Tag.ToString());
                }
                al.AddRange(GetNode(t_node));
            }

            return al;
        }

        /// <summary>
        /// 恢复默认设置
        /// </summary>
        private void ResetButton_Click(object sender, EventArgs e)
        {
            // Deletes the user's stored list for this category. On failure nothing is shown and
            // the form stays open.
            bool result = BLLFactory<UserTreeSetting>.Instance.DeleteByCategory(C_CATEGORY_NAME, LoginUserInfo.ID.ToString(), null);
            if (result)
            {
                ProcessDataSaved(null, null);
                // Reloads after the deletion, so the tree shows every node checked before the form
                // closes.
                LoadTree();
                MessageDxUtil.ShowTips("重置成功");
                this.Close();
            }
        }

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton ResetButton;
        private DevExpress.XtraEditors.SimpleButton CloseButton;
        private DevExpress.XtraEditors.SimpleButton SaveButton;
        private ImageList imageList;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem UnfoldButton;
        private ToolStripMenuItem FoldButton;
        private ToolStripMenuItem RefreshButton;
        private TreeView TreeView;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerPageSetting));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("选项卡1");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("选项卡2");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("选项卡3");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("选项卡4");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("选项卡5");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("选项卡6");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("选项卡7");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("选项卡8");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("选项卡9");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("选项卡10");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("选项卡11");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("客户选项卡", 0, 0, new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11});
            this.ResetButton = new DevExpress.XtraEditors.SimpleButton();
            this.CloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.UnfoldButton = new System.Windows.Forms.ToolStripMenuItem();
            this.FoldButton = new System.Windows.Forms.ToolStripMenuItem();
            this.RefreshButton = new System.Windows.Forms.ToolStripMenuItem();
            this.TreeView = new System.Windows.Forms.TreeView();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ResetButton
            // 
            this.ResetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ResetButton.Location = new System.Drawing.Point(7, 547);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(102, 23);
            this.ResetButton.TabIndex = 6;
            this.ResetButton.Text = "恢复默认设置";
            this.ResetButton.ToolTip = "删除个人设置，恢复为默认的选项卡设置";
            this.ResetButton.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.ResetButton.ToolTipTitle = "重置设置";
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Location = new System.Drawing.Point(263, 547);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 5;
            this.CloseButton.Text = "关闭";
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(178, 547);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 4;
            this.SaveButton.Text = "保存";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // the list's pictures were not recovered: blank ones stand in
            while (this.imageList.Images.Count < 8) this.imageList.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList.Images.SetKeyName(0, "image0");
            this.imageList.Images.SetKeyName(1, "image1");
            this.imageList.Images.SetKeyName(2, "image2");
            this.imageList.Images.SetKeyName(3, "image3");
            this.imageList.Images.SetKeyName(4, "image4");
            this.imageList.Images.SetKeyName(5, "image5");
            this.imageList.Images.SetKeyName(6, "image6");
            this.imageList.Images.SetKeyName(7, "image7");
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UnfoldButton,
            this.FoldButton,
            this.RefreshButton});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(141, 70);
            // 
            // UnfoldButton
            // 
            this.UnfoldButton.Image = ((System.Drawing.Image)(resources.GetObject("UnfoldButton.Image")));
            this.UnfoldButton.Name = "UnfoldButton";
            this.UnfoldButton.Size = new System.Drawing.Size(140, 22);
            this.UnfoldButton.Text = "展开全部";
            this.UnfoldButton.Click += new System.EventHandler(this.UnfoldButton_Click);
            // 
            // FoldButton
            // 
            this.FoldButton.Image = ((System.Drawing.Image)(resources.GetObject("FoldButton.Image")));
            this.FoldButton.Name = "FoldButton";
            this.FoldButton.Size = new System.Drawing.Size(140, 22);
            this.FoldButton.Text = "收缩全部";
            this.FoldButton.Click += new System.EventHandler(this.FoldButton_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Image = ((System.Drawing.Image)(resources.GetObject("RefreshButton.Image")));
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(140, 22);
            this.RefreshButton.Text = "刷新";
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // TreeView
            // 
            this.TreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TreeView.CheckBoxes = true;
            this.TreeView.ContextMenuStrip = this.contextMenuStrip;
            this.TreeView.FullRowSelect = true;
            this.TreeView.HideSelection = false;
            this.TreeView.ImageIndex = 0;
            this.TreeView.ImageList = this.imageList;
            this.TreeView.Location = new System.Drawing.Point(7, 9);
            this.TreeView.Name = "TreeView";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "Node0";
            treeNode1.Text = "选项卡1";
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "Node1";
            treeNode2.Text = "选项卡2";
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "Node2";
            treeNode3.Text = "选项卡3";
            treeNode4.ImageIndex = 1;
            treeNode4.Name = "Node3";
            treeNode4.Text = "选项卡4";
            treeNode5.ImageIndex = 1;
            treeNode5.Name = "Node4";
            treeNode5.Text = "选项卡5";
            treeNode6.ImageIndex = 1;
            treeNode6.Name = "Node5";
            treeNode6.Text = "选项卡6";
            treeNode7.ImageIndex = 1;
            treeNode7.Name = "Node6";
            treeNode7.Text = "选项卡7";
            treeNode8.ImageIndex = 1;
            treeNode8.Name = "Node7";
            treeNode8.Text = "选项卡8";
            treeNode9.ImageIndex = 1;
            treeNode9.Name = "Node8";
            treeNode9.Text = "选项卡9";
            treeNode10.ImageIndex = 1;
            treeNode10.Name = "Node9";
            treeNode10.Text = "选项卡10";
            treeNode11.ImageIndex = 1;
            treeNode11.Name = "Node10";
            treeNode11.Text = "选项卡11";
            treeNode12.ImageIndex = 0;
            treeNode12.Name = "Node11";
            treeNode12.SelectedImageIndex = 0;
            treeNode12.Text = "客户选项卡";
            this.TreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode12});
            this.TreeView.SelectedImageIndex = 0;
            this.TreeView.Size = new System.Drawing.Size(331, 530);
            this.TreeView.TabIndex = 8;
            this.TreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCheck);
            // 
            // CustomerPageSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 582);
            this.Controls.Add(this.TreeView);
            this.Controls.Add(this.ResetButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.SaveButton);
            this.Name = "CustomerPageSetting";
            this.Text = "客户选项卡设置";
            this.Load += new System.EventHandler(this.CustomerPageSetting_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
