/*
 * Lets the user pick which sections of a staff page are shown. Each section is a boolean property
 * of StaffPageParameter, read and saved through a SettingsProvider backed by DatabaseStorage. On
 * load, the placeholder nodes from the designer are replaced by one root with a child node per
 * setting descriptor. Each child's Tag holds the property name and its check box shows the stored
 * value. OK writes each tagged node's check state back, while Restore defaults sets every
 * described property to true. Both save, call ProcessDataSaved and close the form.
 */
namespace MELNEMEX.StaffData.UI
{
    using DevExpress.XtraEditors;
    using SettingsProviderNet;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;

    public class StaffPageSetting : BaseForm
    {
        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnDefault;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private ImageList imageList1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menu_ExpandAll;
        private ToolStripMenuItem menu_CollapseAll;
        private ToolStripMenuItem menu_Refresh;
        private TreeView treeView1;
        private SettingsProvider settings;
        private ISettingsStorage store;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(StaffPageSetting));
            TreeNode node = new TreeNode("Item 1");
            TreeNode node2 = new TreeNode("Item 2");
            TreeNode node3 = new TreeNode("Item 3");
            TreeNode node4 = new TreeNode("Item 4");
            TreeNode node5 = new TreeNode("Item 5");
            TreeNode node6 = new TreeNode("Item 6");
            TreeNode node7 = new TreeNode("Item 7");
            TreeNode node8 = new TreeNode("Item 8");
            TreeNode node9 = new TreeNode("Item 9");
            TreeNode node10 = new TreeNode("Item 10");
            TreeNode node11 = new TreeNode("Item 11");
            TreeNode node12 = new TreeNode("Staff page", 0, 0, new TreeNode[] { node, node2, node3, node4, node5, node6, node7, node8, node9, node10, node11 });
            this.btnDefault = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.imageList1 = new ImageList();
            this.contextMenuStrip1 = new ContextMenuStrip();
            this.menu_ExpandAll = new ToolStripMenuItem();
            this.menu_CollapseAll = new ToolStripMenuItem();
            this.menu_Refresh = new ToolStripMenuItem();
            this.treeView1 = new TreeView();
            this.contextMenuStrip1.SuspendLayout();
            base.SuspendLayout();
            this.btnDefault.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDefault.Location = new System.Drawing.Point(7, 0x223);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(0x66, 0x17);
            this.btnDefault.TabIndex = 6;
            this.btnDefault.Text = "Restore defaults";
            this.btnDefault.ToolTip = "Show all sections of the staff page again";
            this.btnDefault.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDefault.ToolTipTitle = "Tip";
            this.btnDefault.Click += new EventHandler(this.btnDefault_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(0x107, 0x223);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(0xb2, 0x223);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.imageList1.ImageStream = (ImageListStreamer) manager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "image0");
            this.imageList1.Images.SetKeyName(1, "image1");
            this.imageList1.Images.SetKeyName(2, "image2");
            this.imageList1.Images.SetKeyName(3, "image3");
            this.imageList1.Images.SetKeyName(4, "image4");
            this.imageList1.Images.SetKeyName(5, "image5");
            this.imageList1.Images.SetKeyName(6, "image6");
            this.imageList1.Images.SetKeyName(7, "image7");
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.menu_ExpandAll, this.menu_CollapseAll, this.menu_Refresh });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(0x8d, 70);
            this.menu_ExpandAll.Image = (Image) manager.GetObject("menu_ExpandAll.Image");
            this.menu_ExpandAll.Name = "menu_ExpandAll";
            this.menu_ExpandAll.Size = new System.Drawing.Size(140, 0x16);
            this.menu_ExpandAll.Text = "Expand all";
            this.menu_ExpandAll.Click += new EventHandler(this.menu_ExpandAll_Click);
            this.menu_CollapseAll.Image = (Image) manager.GetObject("menu_CollapseAll.Image");
            this.menu_CollapseAll.Name = "menu_CollapseAll";
            this.menu_CollapseAll.Size = new System.Drawing.Size(140, 0x16);
            this.menu_CollapseAll.Text = "Collapse all";
            this.menu_CollapseAll.Click += new EventHandler(this.menu_CollapseAll_Click);
            this.menu_Refresh.Image = (Image) manager.GetObject("menu_Refresh.Image");
            this.menu_Refresh.Name = "menu_Refresh";
            this.menu_Refresh.Size = new System.Drawing.Size(140, 0x16);
            this.menu_Refresh.Text = "Refresh";
            this.menu_Refresh.Click += new EventHandler(this.menu_Refresh_Click);
            this.treeView1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left | AnchorStyles.Right;
            this.treeView1.CheckBoxes = true;
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(7, 9);
            this.treeView1.Name = "treeView1";
            node.ImageIndex = 1;
            node.Name = "Node1";
            node.Text = "Item 1";
            node2.ImageIndex = 1;
            node2.Name = "Node2";
            node2.Text = "Item 2";
            node3.ImageIndex = 1;
            node3.Name = "Node3";
            node3.Text = "Item 3";
            node4.ImageIndex = 1;
            node4.Name = "Node4";
            node4.Text = "Item 4";
            node5.ImageIndex = 1;
            node5.Name = "Node5";
            node5.Text = "Item 5";
            node6.ImageIndex = 1;
            node6.Name = "Node6";
            node6.Text = "Item 6";
            node7.ImageIndex = 1;
            node7.Name = "Node7";
            node7.Text = "Item 7";
            node8.ImageIndex = 1;
            node8.Name = "Node8";
            node8.Text = "Item 8";
            node9.ImageIndex = 1;
            node9.Name = "Node9";
            node9.Text = "Item 9";
            node10.ImageIndex = 1;
            node10.Name = "Node10";
            node10.Text = "Item 10";
            node11.ImageIndex = 1;
            node11.Name = "Node11";
            node11.Text = "Item 11";
            node12.ImageIndex = 0;
            node12.Name = "Node0";
            node12.SelectedImageIndex = 0;
            node12.Text = "Staff page";
            this.treeView1.Nodes.AddRange(new TreeNode[] { node12 });
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(0x14b, 0x212);
            this.treeView1.TabIndex = 8;
            this.treeView1.AfterCheck += new TreeViewEventHandler(this.treeView1_AfterCheck);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x159, 0x246);
            base.Controls.Add(this.treeView1);
            base.Controls.Add(this.btnDefault);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Name = "StaffPageSetting";
            this.Text = "Staff page settings";
            base.Load += new EventHandler(this.StaffPageSetting_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public StaffPageSetting()
        {
            this.components = null;
            this.InitializeComponent();
            // The settings objects are built only at run time, so in design mode settings stays
            // null; the Load handler checks DesignMode for the same reason.
            if (!base.DesignMode)
            {
                this.store = new DatabaseStorage();
                this.settings = new SettingsProvider(this.store, null);
            }
        }

        private void StaffPageSetting_Load(object sender, EventArgs e)
        {
            if (!base.DesignMode)
            {
                this.InitTreeView();
            }
        }

        private void InitTreeView()
        {
            this.treeView1.BeginUpdate();
            // Removes the designer's placeholder nodes, "Item 1" to "Item 11", so that the tree
            // lists only the real settings metadata.
            this.treeView1.Nodes.Clear();
            TreeNode node = new TreeNode("Staff page", 0, 0);
            // The root starts checked whatever its children's values are, and it carries no Tag,
            // so its state is never saved.
            node.Checked = true;
            this.treeView1.Nodes.Add(node);
            StaffPageParameter parameter = this.settings.GetSettings<StaffPageParameter>(false);
            foreach (ISettingDescriptor descriptor in this.settings.ReadSettingMetadata<StaffPageParameter>())
            {
                bool flag = false;
                // The value is read by property name. A null value, or text that does not parse as
                // a boolean, leaves flag false, so that section shows unchecked; for example
                // "True" gives true.
                object property = ReflectionUtil.GetProperty(parameter, descriptor.Key);
                if (property != null)
                {
                    bool.TryParse(property.ToString(), out flag);
                }
                TreeNode node2 = new TreeNode(descriptor.Description, 1, 1);
                // GetNodeKeys collects only nodes that have a Tag, so this key is the link that OK
                // uses to write the check state back.
                node2.Tag = descriptor.Key;
                node2.Checked = flag;
                node.Nodes.Add(node2);
            }
            this.treeView1.ExpandAll();
            this.treeView1.EndUpdate();
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            StaffPageParameter parameter = this.settings.GetSettings<StaffPageParameter>(false);
            foreach (ISettingDescriptor descriptor in this.settings.ReadSettingMetadata<StaffPageParameter>())
            {
                // Sets every described property to true, whatever the tree currently shows.
                ReflectionUtil.SetProperty(parameter, descriptor.Key, true);
            }
            this.settings.SaveSettings<StaffPageParameter>(parameter);
            this.ProcessDataSaved(null, null);
            this.InitTreeView();
            MessageDxUtil.ShowTips("Default settings restored.");
            base.Close();
        }

        /// <summary>
        /// Recurses to every depth. In WinForms, setting Checked from code also raises AfterCheck
        /// for each child, and that handler cascades again.
        /// </summary>
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }

        /// <summary>
        /// Depth-first search by display text, starting at treeNode itself. It returns the first
        /// match in pre-order, or null if nothing matches.
        /// </summary>
        private TreeNode FindNode(TreeNode treeNode, string text)
        {
            if (treeNode == null)
            {
                return null;
            }
            if (treeNode.Text == text)
            {
                return treeNode;
            }
            foreach (TreeNode node in treeNode.Nodes)
            {
                TreeNode node2 = this.FindNode(node, text);
                if (node2 != null)
                {
                    return node2;
                }
            }
            return null;
        }

        /// <summary>
        /// Walks the tree in pre-order and returns the Tag of each node whose check state equals
        /// nodeChecked. Nodes without a Tag, or with an empty one, are skipped, but their children
        /// are still visited.
        /// </summary>
        private List<string> GetNodeKeys(TreeNode treeNode, bool nodeChecked)
        {
            List<string> list = new List<string>();
            if ((treeNode.Checked == nodeChecked) && ((treeNode.Tag != null) && !string.IsNullOrEmpty(treeNode.Tag.ToString())))
            {
                list.Add(treeNode.Tag.ToString());
            }
            foreach (TreeNode node in treeNode.Nodes)
            {
                list.AddRange(this.GetNodeKeys(node, nodeChecked));
            }
            return list;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            foreach (TreeNode node in this.treeView1.Nodes)
            {
                list.AddRange(this.GetNodeKeys(node, true));
            }
            // Because a check state is either true or false, each tagged key falls into exactly
            // one of the two lists.
            List<string> list2 = new List<string>();
            foreach (TreeNode node2 in this.treeView1.Nodes)
            {
                list2.AddRange(this.GetNodeKeys(node2, false));
            }
            // Loads the stored values first, so a property that has no node in the tree keeps its
            // saved value.
            StaffPageParameter parameter = this.settings.GetSettings<StaffPageParameter>(false);
            foreach (string str in list)
            {
                string propertyName = str;
                ReflectionUtil.SetProperty(parameter, propertyName, true);
            }
            foreach (string str2 in list2)
            {
                string str3 = str2;
                ReflectionUtil.SetProperty(parameter, str3, false);
            }
            this.settings.SaveSettings<StaffPageParameter>(parameter);
            this.ProcessDataSaved(null, null);
            MessageDxUtil.ShowTips("Settings saved.");
            base.Close();
        }

        private void menu_ExpandAll_Click(object sender, EventArgs e)
        {
            this.treeView1.ExpandAll();
        }

        private void menu_CollapseAll_Click(object sender, EventArgs e)
        {
            this.treeView1.CollapseAll();
        }

        private void menu_Refresh_Click(object sender, EventArgs e)
        {
            this.InitTreeView();
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checking or unchecking a node applies the same state to all of its children.
            // Changing a child leaves its parent as it was.
            this.CheckAllChildNodes(e.Node, e.Node.Checked);
        }
    }
}
