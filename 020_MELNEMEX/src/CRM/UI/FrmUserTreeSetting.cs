/*
 * Lets the logged-in user choose, with check boxes, which tree nodes to show, and stores the
 * chosen node IDs under the category "TREESET" keyed by the user's ID. On Load, ShowTreeSetting
 * reads the saved ID list into _treeSettingSaved. It then builds the tree from two system tree
 * lists, dictionary entries and the user's customer groups. A node is checked when its ID is in
 * that list, or always when the list is empty. Each node's Tag holds its ID: OK collects the Tags
 * of checked nodes and saves them, while reset deletes the saved list so the next load checks
 * everything.
 */
namespace MELNEMEX.CRM.UI
{
    using System;
    using DevExpress.Utils;
    using System.ComponentModel;
    using System.Drawing;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.CRM.Entity;
    using MELNEMEX.CRM.BLL;
    using DevExpress.XtraEditors;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using MELNEMEX.Dictionary.Entity;
    using MELNEMEX.Dictionary.BLL;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// 设置当前用户在树形列表中显示的节点
    /// </summary>
    public class FrmUserTreeSetting : BaseForm
    {
        /// <summary>
        /// Text of the customer-group root node; that root gets no Tag, so it is never saved as an
        /// ID itself.
        /// </summary>
        private const string NOCATETORY = "客户分类";
        /// <summary>
        /// Node IDs read by ShowTreeSetting and replaced on every reload; an empty or null list
        /// means no setting exists, which IsTreeCategorySaved treats as all checked.
        /// </summary>
        List<string> _treeSettingSaved = new List<string>(); //读取当前已设置的节点

        private IContainer components = null;
        private ImageList imageList1;
        private TreeView treeView1;
        private SimpleButton btnOK;
        private SimpleButton btnReset;
        private SimpleButton btnCancel;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menu_ExpandAll;
        private ToolStripMenuItem menu_CollapseAll;
        private ToolStripMenuItem menu_Refresh;

        #region 构造函数

        /// <summary>
        /// Only builds controls and wires events; the tree is filled later by the Load handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmUserTreeSetting()
        {
            this.InitializeComponent();
        }

        #endregion

        #region 窗体加载

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmUserTreeSetting_Load(object sender, EventArgs e)
        {
            // Skips the BLL calls while the form is opened in the designer.
            if (!base.DesignMode)
            {
                ShowTreeSetting();
            }
        }

        #endregion

        #region 判断指定节点是否已保存

        /// <summary>
        /// 判断指定节点是否已保存,没有任何设置时默认全部选中
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsTreeCategorySaved(string key)
        {
            bool flag = false;
            // Example: with saved ["A"], key "A" gives true and "B" false; with saved [] both give
            // true.
            if ((this._treeSettingSaved == null) || (this._treeSettingSaved.Count == 0) || this._treeSettingSaved.Contains(key))
            {
                flag = true;
            }
            return flag;
        }

        #endregion

        #region 加载树

        /// <summary>
        /// 加载树
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowTreeSetting()
        {
            // Must run before any node is created, because every Checked value below is read from
            // this list.
            this._treeSettingSaved = BLLFactory<UserTreeSetting>.Instance.GetTreeSetting("TREESET", base.LoginUserInfo.ID.ToString());

            // BeginUpdate/EndUpdate wrap the whole rebuild so the control repaints once; Clear
            // drops the design-time nodes or an earlier build.
            this.treeView1.BeginUpdate();

            //清空
            this.treeView1.Nodes.Clear();

            List<SystemTreeNodeInfo> dictTreeList = BLLFactory<SystemTree>.Instance.GetTree("1");
            foreach (SystemTreeNodeInfo info in dictTreeList)
            {
                TreeNode treeNode = new TreeNode(info.TreeName, 1, 1);
                treeNode.Tag = info.ID;
                treeNode.Checked = this.IsTreeCategorySaved(info.ID);
                // Children start at image index 2, and BindItem adds one per level below that.
                this.BindItem(info.Children, treeNode, 2);
                this.treeView1.Nodes.Add(treeNode);
            }

            //展开所有的节点
            this.treeView1.ExpandAll();

            //绑定字典数据
            for (int i = 0; i < this.treeView1.Nodes.Count; i++)
            {
                // Runs while only the "1" list's roots are in the tree, so dictionary entries are
                // attached under those roots and their descendants only, not under the "0" list or
                // customer groups added later.
                this.BindDictData(this.treeView1.Nodes[i], 3);
            }

            // Roots from this list are expanded one level at a time, since ExpandAll already ran
            // before they were added.
            var treeList = BLLFactory<SystemTree>.Instance.GetTree("0");
            foreach (SystemTreeNodeInfo info in treeList)
            {
                TreeNode treeNode = new TreeNode(info.TreeName, 1, 1);
                treeNode.Tag = info.ID;
                treeNode.Checked = this.IsTreeCategorySaved(info.ID);

                //绑定当前的节点
                this.BindItem(info.Children, treeNode, 2);

                //展开当前节点
                treeNode.Expand();
                this.treeView1.Nodes.Add(treeNode);
            }

            #region 插入根节点[客户分类]

            //创建根节点
            TreeNode item = new TreeNode(NOCATETORY, 4, 4);
            // The root has no ID to look up, so it starts checked; because its Tag is null, OK
            // skips it but still collects its checked children.
            item.Checked = true;

            //获取所有客户分类
            var customerTreeList = BLLFactory<CustomerGroup>.Instance.GetTree(base.LoginUserInfo.ID.ToString());

            //绑定[客户分类]节点的孩子
            this.BindCustomerGroup(customerTreeList, item, 3);

            // Added last, so the customer-group root always sits below both system tree lists.
            this.treeView1.Nodes.Add(item);

            //展开[客户分类]的所有节点
            item.ExpandAll();

            #endregion

            //表格更新完成
            this.treeView1.EndUpdate();
        }

        #endregion

        #region 绑定字典数据

        /// <summary>
        /// 根据节点名称作为字典类型,绑定对应的字典数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindDictData(TreeNode parentNode, int imageIndex)
        {
            // The node's display text is used as the dictionary type, so a node whose text has no
            // matching type gets no entries.
            List<DictDataInfo> dictList = BLLFactory<DictData>.Instance.FindByDictType(parentNode.Text);
            foreach (DictDataInfo info in dictList)
            {
                TreeNode item = new TreeNode(info.Name, imageIndex, imageIndex);
                item.Tag = info.ID;
                item.Checked = this.IsTreeCategorySaved(info.ID);
                parentNode.Nodes.Add(item);
            }

            // Recurses into every child, including the entries just added, so each entry's name is
            // also looked up as a dictionary type; one lookup per node in the subtree.
            for (int i = 0; i < parentNode.Nodes.Count; i++)
            {
                this.BindDictData(parentNode.Nodes[i], imageIndex);
            }
        }

        #endregion

        #region 删除重载

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components owns imageList1 and contextMenuStrip1, so disposing it releases them with
            // the form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 设置所有子节点的选中状态

        /// <summary>
        /// 设置所有子节点的选中状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckAllChildNodes(TreeNode treeNode, bool state)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                // Setting Checked on a node in the TreeView raises AfterCheck, which calls
                // CheckItem for that node as well, so the whole subtree ends in the same state; a
                // parent is never changed from its child.
                node.Checked = state;
                if (node.Nodes.Count > 0)
                {
                    CheckAllChildNodes(node, state);
                }
            }
        }

        #endregion

        #region 根据文本查找节点

        /// <summary>
        /// 在指定节点及其子节点中查找指定文本的节点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TreeNode FindNodeByText(TreeNode node, string text)
        {
            // Depth-first, pre-order search: returns the first node whose Text matches exactly, or
            // null if none in the subtree does.
            if (node == null)
            {
                return null;
            }
            if (node.Text == text)
            {
                return node;
            }

            TreeNode result = null;
            foreach (TreeNode child in node.Nodes)
            {
                result = this.FindNodeByText(child, text);
                if (result != null)
                {
                    break;
                }
            }
            return result;
        }

        #endregion

        #region 恢复默认设置

        /// <summary>
        /// 删除当前用户的设置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Removes the user's saved list; on false nothing else happens and the form stays
            // open.
            bool flag = BLLFactory<UserTreeSetting>.Instance.DeleteByCategory("TREESET", base.LoginUserInfo.ID.ToString(), null);
            if (flag)
            {
                base.ProcessDataSaved(null, null);
                // Reloading with an empty saved list checks every node that has an ID.
                this.ShowTreeSetting();
                MessageDxUtil.ShowTips("保存失败");
                this.Close();
            }
        }

        #endregion

        #region 绑定客户分类

        /// <summary>
        /// 绑定客户分类节点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindCustomerGroup(List<CustomerGroupNodeInfo> nodeList, TreeNode parentNode, int imageIndex)
        {
            foreach (CustomerGroupNodeInfo customerGroupNodeInfo in nodeList)
            {
                // Unlike BindItem, every depth uses the same image index.
                TreeNode tempParentNode = new TreeNode(customerGroupNodeInfo.Name, imageIndex, imageIndex);
                tempParentNode.Tag = customerGroupNodeInfo.ID;
                tempParentNode.Checked = IsTreeCategorySaved(customerGroupNodeInfo.ID); //设置当前节点状态

                parentNode.Nodes.Add(tempParentNode); //添加到父节点

                // Children are added after their parent, so the tree keeps the group order at
                // every level.
                BindCustomerGroup(customerGroupNodeInfo.Children, tempParentNode, imageIndex); 
            }
        }

        #endregion

        #region 绑定系统树节点

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindItem(List<SystemTreeNodeInfo> nodeList, TreeNode parentNode, int imageIndex)
        {
            foreach (SystemTreeNodeInfo info in nodeList)
            {
                TreeNode item = new TreeNode(info.TreeName, imageIndex, imageIndex);
                item.Tag = info.ID;
                item.Checked = this.IsTreeCategorySaved(info.ID);
                parentNode.Nodes.Add(item);
                // Example: roots use image 1, their children 2, grandchildren 3, and so on down.
                this.BindItem(info.Children, item, imageIndex + 1);
            }
        }

        #endregion

        #region 获取选中的子节点

        /// <summary>
        /// Collects IDs in pre-order from the subtree below node, not node itself; children of an
        /// unchecked or untagged node are still visited, and duplicate IDs are kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<string> GetCheckedNodeIds(TreeNode node)
        {
            List<string> list = new List<string>();
            foreach (TreeNode node2 in node.Nodes)
            {
                // Nodes with a null or empty Tag are left out but their subtrees are not.
                if (node2.Checked && ((node2.Tag != null) && !string.IsNullOrEmpty(node2.Tag.ToString())))
                {
                    list.Add(node2.Tag.ToString());
                }
                list.AddRange(this.GetCheckedNodeIds(node2));
            }
            return list;
        }

        #endregion

        #region 保存设置

        /// <summary>
        /// 保存所有选中的节点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmUserTreeSetting_OKAction(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            // Top-level nodes are not covered by GetCheckedNodeIds, so each root is checked here
            // first and then its descendants are added.
            foreach (TreeNode current in this.treeView1.Nodes)
            {
                if (current.Checked && (current.Tag != null) && !string.IsNullOrEmpty(current.Tag.ToString()))
                {
                    list.Add(current.Tag.ToString());
                }
                list.AddRange(GetCheckedNodeIds(current));
            }

            // Replaces the saved list with exactly the collected IDs; an empty list here reads
            // back as "all checked" on the next load.
            bool flag = BLLFactory<UserTreeSetting>.Instance.SaveTreeSetting("TREESET", base.LoginUserInfo.ID.ToString(), list);
            if (flag)
            {
                base.ProcessDataSaved(null, null);
                MessageDxUtil.ShowTips("保存失败");
            }
            // Closes whether or not the save succeeded.
            this.Close();
        }

        #endregion

        #region 展开所有节点

        /// <summary>
        /// 展开所有节点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void menu_ExpandAll_Click(object sender, EventArgs e)
        {
            this.treeView1.ExpandAll();
        }

        #endregion

        #region 折叠所有节点

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void menu_CollapseAll_Click(object sender, EventArgs e)
        {
            this.treeView1.CollapseAll();
        }

        #endregion

        #region 刷新

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void menu_Refresh_Click(object sender, EventArgs e)
        {
            // Rebuilds from the stored setting, discarding any unsaved check changes.
            this.ShowTreeSetting();
        }

        #endregion

        #region 选中节点时同步子节点状态

        /// <summary>
        /// 选中节点时同步子节点状态
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckItem(object sender, TreeViewEventArgs e)
        {
            // Wired to AfterCheck, so it also runs for Checked assignments made in code, not only
            // for clicks.
            this.CheckAllChildNodes(e.Node, e.Node.Checked);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer setup: treeView1 shows check boxes and uses imageList1 for the image indexes
        /// used above; AfterCheck goes to CheckItem, btnOK to FrmUserTreeSetting_OKAction, btnReset
        /// to btnReset_Click, btnCancel closes through DialogResult.Cancel, and Load runs
        /// ShowTreeSetting, which clears the design-time nodes added here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmUserTreeSetting));
            TreeNode treeNode1 = new TreeNode("Node1");
            TreeNode treeNode2 = new TreeNode("Node2");
            TreeNode treeNode3 = new TreeNode("Node3");
            TreeNode treeNode4 = new TreeNode("Node4");
            TreeNode treeNode5 = new TreeNode("Node5");
            TreeNode treeNode6 = new TreeNode("Node6", new TreeNode[] { treeNode1, treeNode2, treeNode3, treeNode4, treeNode5 });
            TreeNode treeNode7 = new TreeNode("Node7");
            TreeNode treeNode8 = new TreeNode("Node8");
            TreeNode treeNode9 = new TreeNode("Node9");
            TreeNode treeNode10 = new TreeNode("Node10");
            TreeNode treeNode11 = new TreeNode("Node11");
            TreeNode treeNode12 = new TreeNode("Node12");
            TreeNode treeNode13 = new TreeNode("Node13", new TreeNode[] { treeNode7, treeNode8, treeNode9, treeNode10, treeNode11, treeNode12 });
            TreeNode treeNode14 = new TreeNode("Node14");
            TreeNode treeNode15 = new TreeNode("Node15");
            TreeNode treeNode16 = new TreeNode("Node16", new TreeNode[] { treeNode14, treeNode15 });
            TreeNode treeNode17 = new TreeNode("Node17");
            TreeNode treeNode18 = new TreeNode("Node18");
            TreeNode treeNode19 = new TreeNode("Node19");
            TreeNode treeNode20 = new TreeNode("Node20");
            TreeNode treeNode21 = new TreeNode("Node21");
            TreeNode treeNode22 = new TreeNode("Node22", new TreeNode[] { treeNode17, treeNode18, treeNode19, treeNode20, treeNode21 });
            TreeNode treeNode23 = new TreeNode("Node23");
            TreeNode treeNode24 = new TreeNode("Node24");
            TreeNode treeNode25 = new TreeNode("Node25");
            TreeNode treeNode26 = new TreeNode("Node26");
            TreeNode treeNode27 = new TreeNode("Node27");
            TreeNode treeNode28 = new TreeNode("Node28", new TreeNode[] { treeNode23, treeNode24, treeNode25, treeNode26, treeNode27 });
            TreeNode treeNode29 = new TreeNode("Node29");
            TreeNode treeNode30 = new TreeNode("Node30");
            TreeNode treeNode31 = new TreeNode("Node31");
            TreeNode treeNode32 = new TreeNode("Node32", new TreeNode[] { treeNode29, treeNode30, treeNode31 });
            TreeNode treeNode33 = new TreeNode("Node33");
            TreeNode treeNode34 = new TreeNode("Node34");
            TreeNode treeNode35 = new TreeNode("Node35");
            TreeNode treeNode36 = new TreeNode("Node36");
            TreeNode treeNode37 = new TreeNode("Node37", new TreeNode[] { treeNode33, treeNode34, treeNode35, treeNode36 });
            TreeNode treeNode38 = new TreeNode("Node38");
            TreeNode treeNode39 = new TreeNode("Node39");
            TreeNode treeNode40 = new TreeNode("Node40");
            TreeNode treeNode41 = new TreeNode("Node41");
            TreeNode treeNode42 = new TreeNode("Node42");
            TreeNode treeNode43 = new TreeNode("Node43", new TreeNode[] { treeNode38, treeNode39, treeNode40, treeNode41, treeNode42 });
            TreeNode treeNode44 = new TreeNode("Node44");
            TreeNode treeNode45 = new TreeNode("Node45");
            TreeNode treeNode46 = new TreeNode("Node46", new TreeNode[] { treeNode44, treeNode45 });
            TreeNode treeNode47 = new TreeNode("Node47");
            TreeNode treeNode48 = new TreeNode("Node48");
            TreeNode treeNode49 = new TreeNode("Node49");
            TreeNode treeNode50 = new TreeNode("Node50");
            TreeNode treeNode51 = new TreeNode("Node51", new TreeNode[] { treeNode47, treeNode48, treeNode49, treeNode50 });
            TreeNode treeNode52 = new TreeNode("Node52", new TreeNode[] { treeNode6, treeNode13, treeNode16, treeNode22, treeNode28, treeNode32, treeNode37, treeNode43, treeNode46, treeNode51 });
            TreeNode treeNode53 = new TreeNode("Node53");
            TreeNode treeNode54 = new TreeNode("Node54");
            TreeNode treeNode55 = new TreeNode("Node55");
            TreeNode treeNode56 = new TreeNode("Node56");
            TreeNode treeNode57 = new TreeNode("Node57", new TreeNode[] { treeNode53, treeNode54, treeNode55, treeNode56 });
            TreeNode treeNode58 = new TreeNode("Node58");
            TreeNode treeNode59 = new TreeNode("Node59");
            TreeNode treeNode60 = new TreeNode("Node60");
            TreeNode treeNode61 = new TreeNode("Node61");
            TreeNode treeNode62 = new TreeNode("Node62", new TreeNode[] { treeNode58, treeNode59, treeNode60, treeNode61 });
            TreeNode treeNode63 = new TreeNode("Node63");
            TreeNode treeNode64 = new TreeNode("Node64");
            TreeNode treeNode65 = new TreeNode("Node65", new TreeNode[] { treeNode63, treeNode64 });
            TreeNode treeNode66 = new TreeNode("Node66");
            TreeNode treeNode67 = new TreeNode("Node67");
            TreeNode treeNode68 = new TreeNode("Node68", new TreeNode[] { treeNode66, treeNode67 });
            TreeNode treeNode69 = new TreeNode("Node69", new TreeNode[] { treeNode57, treeNode62, treeNode65, treeNode68 });
            TreeNode treeNode70 = new TreeNode("Node70");
            TreeNode treeNode71 = new TreeNode("Node71");
            TreeNode treeNode72 = new TreeNode("Node72");
            TreeNode treeNode73 = new TreeNode("Node73", new TreeNode[] { treeNode70, treeNode71, treeNode72 });
            this.imageList1 = new ImageList(this.components);
            this.treeView1 = new TreeView();
            this.btnOK = new SimpleButton();
            this.btnReset = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.menu_ExpandAll = new ToolStripMenuItem();
            this.menu_CollapseAll = new ToolStripMenuItem();
            this.menu_Refresh = new ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            // the list's pictures were not recovered: blank ones stand in
            while (this.imageList1.Images.Count < 9) this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList1.Images.SetKeyName(0, "Image0");
            this.imageList1.Images.SetKeyName(1, "Image1");
            this.imageList1.Images.SetKeyName(2, "Image2");
            this.imageList1.Images.SetKeyName(3, "Image3");
            this.imageList1.Images.SetKeyName(4, "Image4");
            this.imageList1.Images.SetKeyName(5, "Image5");
            this.imageList1.Images.SetKeyName(6, "Image6");
            this.imageList1.Images.SetKeyName(7, "Image7");
            this.imageList1.Images.SetKeyName(8, "Image8");
            // 
            // treeView1
            // 
            this.treeView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeView1.CheckBoxes = true;
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new Point(8, 8);
            this.treeView1.Name = "treeView1";
            treeNode1.ImageIndex = 3;
            treeNode1.Name = "Node1";
            treeNode1.Text = "Node1";
            treeNode2.ImageIndex = 3;
            treeNode2.Name = "Node2";
            treeNode2.Text = "Node2";
            treeNode3.ImageIndex = 3;
            treeNode3.Name = "Node3";
            treeNode3.Text = "Node3";
            treeNode4.ImageIndex = 3;
            treeNode4.Name = "Node4";
            treeNode4.Text = "Node4";
            treeNode5.ImageIndex = 3;
            treeNode5.Name = "Node5";
            treeNode5.Text = "Node5";
            treeNode6.ImageIndex = 2;
            treeNode6.Name = "Node6";
            treeNode6.Text = "Node6";
            treeNode7.ImageIndex = 3;
            treeNode7.Name = "Node7";
            treeNode7.Text = "Node7";
            treeNode8.ImageIndex = 3;
            treeNode8.Name = "Node8";
            treeNode8.Text = "Node8";
            treeNode9.ImageIndex = 3;
            treeNode9.Name = "Node9";
            treeNode9.Text = "Node9";
            treeNode10.ImageIndex = 3;
            treeNode10.Name = "Node10";
            treeNode10.Text = "Node10";
            treeNode11.ImageIndex = 3;
            treeNode11.Name = "Node11";
            treeNode11.Text = "Node11";
            treeNode12.ImageIndex = 3;
            treeNode12.Name = "Node12";
            treeNode12.Text = "Node12";
            treeNode13.ImageIndex = 2;
            treeNode13.Name = "Node13";
            treeNode13.Text = "Node13";
            treeNode14.Name = "Node14";
            treeNode14.Text = "Node14";
            treeNode15.Name = "Node15";
            treeNode15.Text = "Node15";
            treeNode16.ImageIndex = 2;
            treeNode16.Name = "Node16";
            treeNode16.Text = "Node16";
            treeNode17.Name = "Node17";
            treeNode17.Text = "Node17";
            treeNode18.Name = "Node18";
            treeNode18.Text = "Node18";
            treeNode19.Name = "Node19";
            treeNode19.Text = "Node19";
            treeNode20.Name = "Node20";
            treeNode20.Text = "Node20";
            treeNode21.Name = "Node21";
            treeNode21.Text = "Node21";
            treeNode22.ImageIndex = 2;
            treeNode22.Name = "Node22";
            treeNode22.Text = "Node22";
            treeNode23.Name = "Node23";
            treeNode23.Text = "Node23";
            treeNode24.Name = "Node24";
            treeNode24.Text = "Node24";
            treeNode25.Name = "Node25";
            treeNode25.Text = "Node25";
            treeNode26.Name = "Node26";
            treeNode26.Text = "Node26";
            treeNode27.Name = "Node27";
            treeNode27.Text = "Node27";
            treeNode28.ImageIndex = 2;
            treeNode28.Name = "Node28";
            treeNode28.Text = "Node28";
            treeNode29.Name = "Node29";
            treeNode29.Text = "Node29";
            treeNode30.Name = "Node30";
            treeNode30.Text = "Node30";
            treeNode31.Name = "Node31";
            treeNode31.Text = "Node31";
            treeNode32.ImageIndex = 2;
            treeNode32.Name = "Node32";
            treeNode32.Text = "Node32";
            treeNode33.Name = "Node33";
            treeNode33.Text = "Node33";
            treeNode34.Name = "Node34";
            treeNode34.Text = "Node34";
            treeNode35.Name = "Node35";
            treeNode35.Text = "Node35";
            treeNode36.Name = "Node36";
            treeNode36.Text = "Node36";
            treeNode37.ImageIndex = 2;
            treeNode37.Name = "Node37";
            treeNode37.Text = "Node37";
            treeNode38.Name = "Node38";
            treeNode38.Text = "Node38";
            treeNode39.Name = "Node39";
            treeNode39.Text = "Node39";
            treeNode40.Name = "Node40";
            treeNode40.Text = "Node40";
            treeNode41.Name = "Node41";
            treeNode41.Text = "Node41";
            treeNode42.Name = "Node42";
            treeNode42.Text = "Node42";
            treeNode43.ImageIndex = 2;
            treeNode43.Name = "Node43";
            treeNode43.Text = "Node43";
            treeNode44.Name = "Node44";
            treeNode44.Text = "Node44";
            treeNode45.Name = "Node45";
            treeNode45.Text = "Node45";
            treeNode46.ImageIndex = 2;
            treeNode46.Name = "Node46";
            treeNode46.Text = "Node46";
            treeNode47.Name = "Node47";
            treeNode47.Text = "Node47";
            treeNode48.Name = "Node48";
            treeNode48.Text = "Node48";
            treeNode49.Name = "Node49";
            treeNode49.Text = "Node49";
            treeNode50.Name = "Node50";
            treeNode50.Text = "Node50";
            treeNode51.ImageIndex = 2;
            treeNode51.Name = "Node51";
            treeNode51.Text = "Node51";
            treeNode52.ImageIndex = 1;
            treeNode52.Name = "Node52";
            treeNode52.Text = "Node52";
            treeNode53.Name = "Node53";
            treeNode53.Text = "Node53";
            treeNode54.Name = "Node54";
            treeNode54.Text = "Node54";
            treeNode55.Name = "Node55";
            treeNode55.Text = "Node55";
            treeNode56.Name = "Node56";
            treeNode56.Text = "Node56";
            treeNode57.ImageIndex = 2;
            treeNode57.Name = "Node57";
            treeNode57.Text = "Node57";
            treeNode58.Name = "Node58";
            treeNode58.Text = "Node58";
            treeNode59.Name = "Node59";
            treeNode59.Text = "Node59";
            treeNode60.Name = "Node60";
            treeNode60.Text = "Node60";
            treeNode61.Name = "Node61";
            treeNode61.Text = "Node61";
            treeNode62.ImageIndex = 2;
            treeNode62.Name = "Node62";
            treeNode62.Text = "Node62";
            treeNode63.Name = "Node63";
            treeNode63.Text = "Node63";
            treeNode64.Name = "Node64";
            treeNode64.Text = "Node64";
            treeNode65.ImageIndex = 2;
            treeNode65.Name = "Node65";
            treeNode65.Text = "Node65";
            treeNode66.Name = "Node66";
            treeNode66.Text = "Node66";
            treeNode67.Name = "Node67";
            treeNode67.Text = "Node67";
            treeNode68.ImageIndex = 2;
            treeNode68.Name = "Node68";
            treeNode68.Text = "Node68";
            treeNode69.ImageIndex = 1;
            treeNode69.Name = "Node69";
            treeNode69.Text = "Node69";
            treeNode70.ImageIndex = 2;
            treeNode70.Name = "Node70";
            treeNode70.Text = "Node70";
            treeNode71.ImageIndex = 2;
            treeNode71.Name = "Node71";
            treeNode71.Text = "Node71";
            treeNode72.ImageIndex = 2;
            treeNode72.Name = "Node72";
            treeNode72.Text = "Node72";
            treeNode73.ImageIndex = 4;
            treeNode73.Name = "Node73";
            treeNode73.Text = "Node73";
            this.treeView1.Nodes.AddRange(new TreeNode[] { treeNode52, treeNode69, treeNode73 });
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new Size(331, 530);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterCheck += new TreeViewEventHandler(this.CheckItem);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.menu_ExpandAll, this.menu_CollapseAll, this.menu_Refresh });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(141, 70);
            // 
            // menu_ExpandAll
            // 
            this.menu_ExpandAll.Image = (Image)resources.GetObject("menu_ExpandAll.Image");
            this.menu_ExpandAll.Name = "menu_ExpandAll";
            this.menu_ExpandAll.Size = new Size(140, 22);
            this.menu_ExpandAll.Text = "展开全部";
            this.menu_ExpandAll.Click += new EventHandler(this.menu_ExpandAll_Click);
            // 
            // menu_CollapseAll
            // 
            this.menu_CollapseAll.Image = (Image)resources.GetObject("menu_CollapseAll.Image");
            this.menu_CollapseAll.Name = "menu_CollapseAll";
            this.menu_CollapseAll.Size = new Size(140, 22);
            this.menu_CollapseAll.Text = "折叠全部";
            this.menu_CollapseAll.Click += new EventHandler(this.menu_CollapseAll_Click);
            // 
            // menu_Refresh
            // 
            this.menu_Refresh.Image = (Image)resources.GetObject("menu_Refresh.Image");
            this.menu_Refresh.Name = "menu_Refresh";
            this.menu_Refresh.Size = new Size(140, 22);
            this.menu_Refresh.Text = "刷新";
            this.menu_Refresh.Click += new EventHandler(this.menu_Refresh_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(179, 547);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.FrmUserTreeSetting_OKAction);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnReset.Location = new Point(8, 547);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(102, 23);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "恢复默认";
            this.btnReset.ToolTip = "清除当前用户的设置";
            this.btnReset.ToolTipIconType = ToolTipIconType.Hand;
            this.btnReset.ToolTipTitle = "提示";
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(264, 547);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // FrmUserTreeSetting
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(345, 582);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.treeView1);
            this.Name = "FrmUserTreeSetting";
            this.Text = "树形列表设置";
            this.Load += new EventHandler(this.FrmUserTreeSetting_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
