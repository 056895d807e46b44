/*
 * A Windows Forms dialog that lets the user tick contacts in a tree and collects their email
 * addresses into a recipient text box. On load it builds three root groups into contactList from
 * BLL lookups: customers with their contacts, the current user's personal address book and the
 * public address book. BindTreeData then turns that list into tree nodes, and each contact leaf
 * keeps its NotifyContactInfo in Tag. Every check change cascades to descendants and rebuilds
 * txtRecipient from all checked leaves, deduplicated by email. OK closes the dialog only when that
 * text is non-empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraEditors;

namespace MELNEMEX.EmailPorter.UI
{
    /// <summary>
    /// 选择成员界面（由于需要选择多人，所以组件进行了调整）
    /// </summary>
    public class FrmSelectMailUser : BaseForm
    {
        //存储自身界面使用联系人列表信息
        List<NotifyNodeInfo> contactList = new List<NotifyNodeInfo>();

        #region 移动
        #region 写出强类型
        /// <summary>
        /// Container for the context menu and image list; Dispose releases it along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl svWriteType;
        /// <summary>
        /// Has check boxes and is public. The designer sample nodes are replaced by BindTreeData
        /// when the form loads.
        /// </summary>
        public System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ContextMenuStrip cmsWriteType;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd;
        private System.Windows.Forms.ImageList imageList;

        #endregion 写出强类型

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("联系人1", 1, 1);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("联系人2", 1, 1);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("联系人3", 1, 1);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("联系人4", 1, 1);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("分组1", 0, 0, new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("联系人5", 1, 1);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("联系人6", 1, 1);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("分组2", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("联系人7", 1, 1);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("联系人8", 1, 1);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("分组3", new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode10});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectMailUser));
            this.svWriteType = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.cmsWriteType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.lbRecipient = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtRecipient = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.svWriteType)).BeginInit();
            this.svWriteType.SuspendLayout();
            this.cmsWriteType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipient.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // svWriteType
            // 
            this.svWriteType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.svWriteType.Location = new System.Drawing.Point(12, 12);
            this.svWriteType.Name = "svWriteType";
            // 
            // svWriteType.Panel1
            // 
            this.svWriteType.Panel1.Controls.Add(this.treeView1);
            this.svWriteType.Panel1.Text = "Panel1";
            // 
            // svWriteType.Panel2
            // 
            this.svWriteType.Panel2.Controls.Add(this.lbRecipient);
            this.svWriteType.Panel2.Controls.Add(this.labelControl1);
            this.svWriteType.Panel2.Controls.Add(this.txtRecipient);
            this.svWriteType.Panel2.Text = "Panel2";
            this.svWriteType.Size = new System.Drawing.Size(896, 544);
            this.svWriteType.SplitterPosition = 301;
            this.svWriteType.TabIndex = 0;
            this.svWriteType.Text = "svWriteType";
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.ContextMenuStrip = this.cmsWriteType;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList;
            this.treeView1.ItemHeight = 22;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "节点1";
            treeNode1.SelectedImageIndex = 1;
            treeNode1.Text = "联系人1";
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "节点2";
            treeNode2.SelectedImageIndex = 1;
            treeNode2.Text = "联系人2";
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "节点3";
            treeNode3.SelectedImageIndex = 1;
            treeNode3.Text = "联系人3";
            treeNode4.ImageIndex = 1;
            treeNode4.Name = "节点4";
            treeNode4.SelectedImageIndex = 1;
            treeNode4.Text = "联系人4";
            treeNode5.ImageIndex = 0;
            treeNode5.Name = "节点0";
            treeNode5.SelectedImageIndex = 0;
            treeNode5.Text = "分组1";
            treeNode6.ImageIndex = 1;
            treeNode6.Name = "节点6";
            treeNode6.SelectedImageIndex = 1;
            treeNode6.Text = "联系人5";
            treeNode7.ImageIndex = 1;
            treeNode7.Name = "节点7";
            treeNode7.SelectedImageIndex = 1;
            treeNode7.Text = "联系人6";
            treeNode8.Name = "节点5";
            treeNode8.Text = "分组2";
            treeNode9.ImageIndex = 1;
            treeNode9.Name = "节点9";
            treeNode9.SelectedImageIndex = 1;
            treeNode9.Text = "联系人7";
            treeNode10.ImageIndex = 1;
            treeNode10.Name = "节点10";
            treeNode10.SelectedImageIndex = 1;
            treeNode10.Text = "联系人8";
            treeNode11.Name = "节点8";
            treeNode11.Text = "分组3";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode8,
            treeNode11});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(301, 544);
            this.treeView1.TabIndex = 3;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            // 
            // cmsWriteType
            // 
            this.cmsWriteType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdd});
            this.cmsWriteType.Name = "cmsWriteType";
            this.cmsWriteType.Size = new System.Drawing.Size(153, 26);
            // 
            // tsmiAdd
            // 
            this.tsmiAdd.Name = "tsmiAdd";
            this.tsmiAdd.Size = new System.Drawing.Size(152, 22);
            this.tsmiAdd.Text = "写出强类型";
            this.tsmiAdd.Click += new System.EventHandler(this.tsmiAdd_Click);
            // 
            // imageList
            // 
            this.imageList.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "folder.ico");
            this.imageList.Images.SetKeyName(1, "user.ico");
            this.imageList.Images.SetKeyName(2, "友谊好记性关系_32X32x256.ico");
            // 
            // lbRecipient
            // 
            this.lbRecipient.Location = new System.Drawing.Point(11, 11);
            this.lbRecipient.Name = "lbRecipient";
            this.lbRecipient.Size = new System.Drawing.Size(72, 14);
            this.lbRecipient.TabIndex = 3;
            this.lbRecipient.Text = "收件人列表:";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(391, 527);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(196, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "注意：请不要删除和修改该列表的内容";
            // 
            // txtRecipient
            // 
            this.txtRecipient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRecipient.EditValue = "";
            this.txtRecipient.Location = new System.Drawing.Point(11, 31);
            this.txtRecipient.Name = "txtRecipient";
            this.txtRecipient.Properties.NullValuePrompt = "请不要输入任何内容";
            this.txtRecipient.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtRecipient.Size = new System.Drawing.Size(576, 490);
            this.txtRecipient.TabIndex = 4;
            // 
            // btnSelectTemplate
            // 
            this.btnSelectTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectTemplate.Location = new System.Drawing.Point(835, 571);
            this.btnSelectTemplate.Name = "btnSelectTemplate";
            this.btnSelectTemplate.Size = new System.Drawing.Size(75, 23);
            this.btnSelectTemplate.TabIndex = 5;
            this.btnSelectTemplate.Text = "取消(C)";
            this.btnSelectTemplate.Click += new System.EventHandler(this.btnSelectTemplate_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(754, 571);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定(&S)";
            this.btnOk.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmSelectMailUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 606);
            this.Controls.Add(this.btnSelectTemplate);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.svWriteType);
            this.Name = "FrmSelectMailUser";
            this.Text = "选择收件人";
            this.Load += new System.EventHandler(this.FrmSelectMailUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.svWriteType)).EndInit();
            this.svWriteType.ResumeLayout(false);
            this.cmsWriteType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipient.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lbRecipient;
        private DevExpress.XtraEditors.SimpleButton btnSelectTemplate;
        /// <summary>
        /// Public; its Text is the result this dialog builds, in the form "email;name" entries
        /// joined by commas.
        /// </summary>
        public DevExpress.XtraEditors.MemoEdit txtRecipient;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        #endregion 组件设计器生成的代码
        #endregion 移动

        #region FrmSelectMailUserForm
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSelectMailUser()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载时触发
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void FrmSelectMailUser_Load(object e, EventArgs o)
        {
            // Skips the BLL queries and the LoginUserInfo access while the form is hosted in the
            // designer.
            if (this.DesignMode)
            {
                return;
            }
            //客户组
            contactList.Add(GetCustomerContactList());
            //个人组
            contactList.Add(GetAddressContactList(AddressType.个人, LoginUserInfo.ID.ToString()));
            //公共组
            contactList.Add(GetAddressContactList(AddressType.公共));
            // Root nodes appear in the order added above. Load appends to whatever list
            // contactList refers to at this point, including one passed earlier to the public
            // BindTreeData.
            BindTreeData();
        }
        #region 选择模板操作
        /// <summary>
        /// 取消按钮，关闭窗体
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void btnSelectTemplate_Click(object e, EventArgs o)
        {
            // Closing without setting DialogResult leaves a modal caller with DialogResult.Cancel.
            Close();
        }

        #endregion 选择模板操作
        #region 保存邮件模板操作
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void btnSave_Click(object e, EventArgs o)
        {
            //如果没有选择则要求用户必须要找到
            if (txtRecipient.Text.Trim().Length == 0)
            {
                // Whitespace-only text counts as empty, so the dialog stays open.
                MessageDxUtil.ShowTips("收件人列表为空,请选择需要发送的成员");
                return;
            }
            else
            {
                // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to
                // the caller.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }
        }
        #endregion 保存邮件模板操作

        #region 绑定数据
        /// <summary>
        /// 绑定分组数据列表
        /// </summary>
        /// <param name="contactList"></param>
        public void BindTreeData(List<NotifyNodeInfo> contactList)
        {
            // Stores the caller's list reference rather than a copy. A null list yields an empty
            // tree.
            this.contactList = contactList;
            BindTreeData();
        }
        /// <summary>
        /// 绑定树结构
        /// </summary>
        private void BindTreeData()
        {
            // Clearing first means each rebind discards every existing node and check mark.
            treeView1.Nodes.Clear();
            treeView1.BeginUpdate();

            if (contactList != null)
            {
                foreach (var c in contactList)
                {
                    // Each top-level group becomes a root with the folder image at index 0.
                    TreeNode a = new TreeNode(c.Category, 0, 0);
                    BindTreeNode(a, c);
                    treeView1.Nodes.Add(a);
                }
            }
            treeView1.EndUpdate();
            // Expanding after EndUpdate shows every group open, so all leaves are visible for
            // checking.
            treeView1.ExpandAll();
        }

        /// <summary>
        /// 递归处理分组数据
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="_nodes"></param>
        private void BindTreeNode(TreeNode tn, NotifyNodeInfo _nodes)
        {
            // Contacts are added before subgroups, as leaves with image 1. The Tag is what
            // AddChildTreeNode reads back.
            foreach (NotifyContactInfo info in _nodes.ContactList)
            {
                TreeNode sub = new TreeNode(info.ContactName, 1, 1);

                sub.Tag = info;
                tn.Nodes.Add(sub);
            }

            foreach (NotifyNodeInfo child in _nodes.Children)
            {
                // A child with no direct contacts is skipped along with all its descendants. For
                // example, a customer with zero contacts gets no node.
                if (child.ContactList.Count <= 0)
                {
                    continue;
                }

                TreeNode tnode = new TreeNode(child.Category, 0, 0);
                tn.Nodes.Add(tnode);
                BindTreeNode(tnode, child);
            }
        }

        #endregion 绑定数据
        #region 树节点选择
        /// <summary>
        /// Each assignment to Checked raises AfterCheck again, so the handler runs once for the
        /// node the user clicked and once more for every descendant.
        /// </summary>
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    // If the current node has child nodes, call the CheckAllChildsNodes method recursively.
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }

        /// <summary>
        /// 树选择子节点
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void treeView1_AfterCheck(object e, TreeViewEventArgs o)
        {
            
            // Checking a group with four contacts rebuilds the text five times; the last rebuild
            // reflects all four.
            CheckAllChildNodes(o.Node, o.Node.Checked);
            this.txtRecipient.Text = GetChecked();
        }

        /// <summary>
        /// 获取选中节点数据
        /// </summary>
        private string GetChecked()
        {
            // Keyed by email, so a person found in both the customer and address-book groups with
            // the same address is listed once. The first leaf in tree order wins.
            var map = new Dictionary<string, NotifyContactInfo>();
            foreach (TreeNode treeNode in treeView1.Nodes)
            {
                AddChildTreeNode(treeNode, ref map);
            }
            var mailBuilder = new System.Text.StringBuilder();
            string result = string.Empty;
            foreach (string email in map.Keys)
            {
                NotifyContactInfo user = map[email];
                if (user == null || string.IsNullOrEmpty(user.Email)) continue;
                // Two contacts give "e1;N1,e2;N2,". The Trim below removes the trailing comma.
                mailBuilder.AppendFormat("{0};{1},", email, user.ContactName);
            }
            result = mailBuilder.ToString().Trim(',');
            return result;
        }

        /// <summary>
        /// 递归获取子节点数据
        /// </summary>
        /// <param name="treeNode">节点数据</param>
        private void AddChildTreeNode(TreeNode treeNode, ref Dictionary<string, NotifyContactInfo> map)
        {
            // Group nodes carry no NotifyContactInfo, so a checked group adds nothing itself.
            // Recursion continues below unchecked nodes, so checked leaves under them still count.
            if (treeNode.Checked)
            {
                NotifyContactInfo nodeContact = treeNode.Tag as NotifyContactInfo;
                // Leaves whose contact has no email are left out entirely.
                if (nodeContact != null && !string.IsNullOrEmpty(nodeContact.Email) && !map.ContainsKey(nodeContact.Email))
                {
                    map.Add(nodeContact.Email, nodeContact);
                }
            }
            foreach (TreeNode node in treeNode.Nodes)
            {
                AddChildTreeNode(node, ref map);
            }
        }

        #endregion 树节点选择

        #region 写出强类型

        /// <summary>
        /// 右键菜单，重新绑定树结构
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void tsmiAdd_Click(object e, EventArgs o)
        {
            // Rebuilding clears all check marks; txtRecipient keeps its text until the next
            // AfterCheck.
            BindTreeData();
        }

        /// <summary>
        /// 获取标记为指定值的分类节点
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private TreeNode GetAddCategoryNode(Int32 key)
        {
            // Roots are searched in order, and the first match found stops the search.
            TreeNode node = null;
            foreach (TreeNode _tNode in treeView1.Nodes)
            {
                node = GetCategoryNode(_tNode, key);
                if (node != null)
                    break;
            }
            return node;
        }

        /// <summary>
        /// 递历获取达到类型的节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private TreeNode GetCategoryNode(TreeNode node, Int32 key)
        {
            TreeNode _Node = null;
            // The match compares string forms of Tag and key. The node is tested before its
            // children, so the search is depth-first pre-order.
            if (node.Tag != null && node.Tag.ToString() == key.ToString())
                return node;
            foreach (TreeNode n in node.Nodes)
            {
                _Node = GetCategoryNode(n, key);
                if (_Node != null)
                    break;
            }
            return _Node;
        }

        #endregion 写出强类型

        #endregion

        /// <summary>
        /// 创建客户分组的树列表
        /// </summary>
        /// <returns></returns>
        public NotifyNodeInfo GetCustomerContactList()
        {
            NotifyNodeInfo customerRoot = new NotifyNodeInfo();
            customerRoot.Category = "客户";
            // Produces one child group per customer, including customers without contacts, which
            // BindTreeNode later drops.
            var customerList = BLLFactory<Customer>.Instance.GetAll();
                      
            foreach(var c in customerList)
            {
                NotifyNodeInfo customerNodes = new NotifyNodeInfo();
                customerNodes.Category = c.Name;
                // Issues one contact query per customer.
                List<ContactInfo> contactList = BLLFactory<Contact>.Instance.FindByCustomer(c.ID);
                foreach (var ci in contactList)
                {
                    NotifyContactInfo nci = new NotifyContactInfo();
                    nci.ContactName = ci.Name;
                    // Email is copied as stored; empty values are ignored when building the
                    // recipient text.
                    nci.Email = ci.Email;
                    nci.ID = ci.ID;
                    nci.Mobile = ci.Mobile;
                    nci.Note = ci.Note;
                    customerNodes.ContactList.Add(nci);
                }
                customerRoot.Children.Add(customerNodes);
            }
            return customerRoot;
        }

        /// <summary>
        /// 通过类型查询树列表
        /// </summary>
        /// <param name="addressType">通讯录类型（公共/个人）</param>
        /// <returns></returns>
        public NotifyNodeInfo GetAddressContactList(AddressType addressType, string creator = null)
        {
            NotifyNodeInfo industryRoot = new NotifyNodeInfo();
            // The root label uses the enum member name, for example "通讯录-个人".
            industryRoot.Category = "通讯录-" + addressType.ToString();
            // For the public call creator stays null and is passed through unchanged.
            var industryGroupList = BLLFactory<AddressGroup>.Instance.GetAllWithAddressType(addressType,creator);

            foreach (var c in industryGroupList)
            {
                NotifyNodeInfo industryNodes = new NotifyNodeInfo();
                industryNodes.Category = c.Name;
                List<AddressInfo> addressList = new List<AddressInfo>();
                // Personal groups are queried by creator and group name; public groups by group
                // name only.
                if (addressType == AddressType.个人)
                {
                    addressList = BLLFactory<Address>.Instance.FindByGroupName(creator, c.Name);
                }
                else
                {
                    addressList = BLLFactory<Address>.Instance.FindByGroupNamePublic(c.Name); 
                }
                foreach (var ci in addressList)
                {
                    NotifyContactInfo nci = new NotifyContactInfo();
                    nci.ContactName = ci.Name;
                    nci.Email = ci.Email;
                    nci.ID = ci.ID;
                    nci.Mobile = ci.Mobile;
                    nci.Note = ci.Note;
                    industryNodes.ContactList.Add(nci);
                }
                // The group is added even when addressList is empty; BindTreeNode then skips it.
                industryRoot.Children.Add(industryNodes);
            }
            return industryRoot;
        }
    }
}
