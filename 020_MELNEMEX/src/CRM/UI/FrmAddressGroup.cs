using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 通讯录分组: adds, renames and deletes the address-book groups of one kind (the personal ones are the
    /// user's own). Opened from the address books' tree menus and from the address dialog; the first commit
    /// calls it but holds no file of it (its FrmEditAddressGroup edits groups through a WCF service).
    /// </summary>
    public class FrmAddressGroup : BaseForm
    {
        private readonly TreeView treeGroup = new TreeView();
        private readonly TextEdit txtName = new TextEdit();
        private readonly SimpleButton btnAdd = new SimpleButton();
        private readonly SimpleButton btnRename = new SimpleButton();
        private readonly SimpleButton btnDelete = new SimpleButton();
        private readonly SimpleButton btnClose = new SimpleButton();

        /// <summary>Raised after a group was added, renamed or deleted.</summary>
        public event EventHandler Completed;

        /// <summary>个人 (the user's own groups) or 公共.</summary>
        public AddressType AddressType { get; set; }

        public FrmAddressGroup()
        {
            this.Text = "通讯录分组";
            this.ClientSize = new Size(420, 400);
            this.StartPosition = FormStartPosition.CenterScreen;
            treeGroup.Location = new Point(12, 12);
            treeGroup.Size = new Size(260, 376);
            treeGroup.HideSelection = false;
            treeGroup.AfterSelect += delegate { txtName.Text = treeGroup.SelectedNode == null ? "" : treeGroup.SelectedNode.Text; };
            txtName.Location = new Point(284, 12);
            txtName.Size = new Size(124, 24);
            int y = 48;
            foreach (SimpleButton button in new SimpleButton[] { btnAdd, btnRename, btnDelete, btnClose })
            {
                button.Location = new Point(284, y);
                button.Size = new Size(124, 26);
                y += 34;
            }
            btnAdd.Text = "添加分组";
            btnAdd.Click += new EventHandler(this.btnAdd_Click);
            btnRename.Text = "修改名称";
            btnRename.Click += new EventHandler(this.btnRename_Click);
            btnDelete.Text = "删除分组";
            btnDelete.Click += new EventHandler(this.btnDelete_Click);
            btnClose.Text = "关闭";
            btnClose.Click += delegate { this.Close(); };
            this.Controls.AddRange(new Control[] { treeGroup, txtName, btnAdd, btnRename, btnDelete, btnClose });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            BindTree();
        }

        private string Creator
        {
            get { return this.AddressType == AddressType.个人 ? this.LoginUserInfo.ID : null; }
        }

        /// <summary>The groups of the kind as a tree (the address books show the same tree).</summary>
        public void BindTree()
        {
            treeGroup.BeginUpdate();
            treeGroup.Nodes.Clear();
            AddNodes(treeGroup.Nodes, BLLFactory<AddressGroup>.Instance.GetTree(this.AddressType.ToString(), Creator));
            treeGroup.ExpandAll();
            treeGroup.EndUpdate();
        }

        private void AddNodes(TreeNodeCollection nodes, List<AddressGroupNodeInfo> groups)
        {
            foreach (AddressGroupNodeInfo group in groups)
            {
                TreeNode node = nodes.Add(group.Name);
                node.Tag = group.ID;
                AddNodes(node.Nodes, group.Children);
            }
        }

        /// <summary>Adds a group named by the text box, under the selected group (at the top when none is selected).</summary>
        public void btnAdd_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                MessageDxUtil.ShowTips("请输入分组名称");
                return;
            }
            AddressGroupInfo info = new AddressGroupInfo();
            info.Name = name;
            info.PID = treeGroup.SelectedNode == null ? "-1" : (string)treeGroup.SelectedNode.Tag;
            info.AddressType = this.AddressType;
            info.Creator = info.Editor = this.LoginUserInfo.ID;
            info.Dept_ID = this.LoginUserInfo.DeptId;
            info.Company_ID = this.LoginUserInfo.CompanyId;
            BLLFactory<AddressGroup>.Instance.Insert(info);
            Changed();
        }

        /// <summary>Gives the selected group the name in the text box.</summary>
        public void btnRename_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (treeGroup.SelectedNode == null || string.IsNullOrEmpty(name))
                return;
            AddressGroupInfo info = BLLFactory<AddressGroup>.Instance.FindByID((string)treeGroup.SelectedNode.Tag);
            info.Name = name;
            info.Editor = this.LoginUserInfo.ID;
            info.EditTime = DateTime.Now;
            BLLFactory<AddressGroup>.Instance.Update(info, info.ID);
            Changed();
        }

        /// <summary>Deletes the selected group with the groups under it.</summary>
        public void btnDelete_Click(object sender, EventArgs e)
        {
            if (treeGroup.SelectedNode == null || MessageDxUtil.ShowYesNoAndTips("是否删除分组?") != DialogResult.Yes)
                return;
            DeleteNode(treeGroup.SelectedNode);
            Changed();
        }

        private void DeleteNode(TreeNode node)
        {
            foreach (TreeNode child in node.Nodes)
                DeleteNode(child);
            BLLFactory<AddressGroup>.Instance.Delete((string)node.Tag);
        }

        private void Changed()
        {
            BindTree();
            if (Completed != null)
                Completed(this, EventArgs.Empty);
        }
    }
}
