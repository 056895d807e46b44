/*
 * Builds and drives the contact-group tree of the contact form. Selecting a node switches the
 * contact list by the node's text: the "all contacts" root shows every contact, the "my contacts"
 * root shows the personal group view, and any other node shows the group with that name. Toolbar
 * buttons expand, collapse or reload the tree and open a dialog for adding a group; when a group
 * is added, the tree is reloaded and all contacts are shown again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmContact : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// 递归填充树控件结点
        /// </summary>
        /// <param name="nodeList">指定的结点集合</param>
        /// <param name="parentNode">父结点</param>
        /// <param name="imageIndex">当前结点的图标</param>
        private void FillTreeNode(List<ContactGroupNodeInfo> nodeList, TreeNode parentNode, int imageIndex)
        {
            // Fills the tree depth-first, using the same icon at every level; for example, a group
            // A with children B and C adds A under parentNode, then B and C under A.
            foreach (ContactGroupNodeInfo cgn in nodeList)
            {
                TreeNode nodetemp = new TreeNode(cgn.Name, imageIndex, imageIndex);
                parentNode.Nodes.Add(nodetemp);
                this.FillTreeNode(cgn.Children, nodetemp, imageIndex);
            }
        }

        /// <summary>
        /// 事件：点击目录事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void treeGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            //全部联系人组根结点
            if (e.Node.Text == "所有联系人")
            {
                // Clears the tree filter before listing all contacts; the early return leaves
                // showByGroup unchanged.
                treeConditionSql = "";
                ShowAllContacts();
                return;
            }

            //个人联系人组根结点
            if (e.Node.Text == "我的联系人")
            {
                showByGroup = true;
                // Null selects the personal root rather than a named group.
                ShowGroupContacts(null);
            }
            else
            {
                showByGroup = true;
                // The group is found only by its displayed name, so two groups with the same name
                // lead to the same call.
                ShowGroupContacts(e.Node.Text);
            }
        }

        #region 事件修改+增加+刷新

        /// <summary>
        /// 事件：展开联系人组显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            treeGroup.ExpandAll();
        }

        /// <summary>
        /// 事件：折叠联系人组显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            treeGroup.CollapseAll();
        }

        /// <summary>
        /// 事件：刷新联系人组显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            RefreshTree();
        }

        /// <summary>
        /// 事件：点击列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winGridViewPre1_Click(object sender, EventArgs e)
        {
            // A click on the grid opens the focused contact for editing, with no sender or event
            // arguments passed on.
            EditFocusedContact(null, null);
        }

        /// <summary>
        /// 事件：增加联系人组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            FrmContactGroup fmodify = new FrmContactGroup();
            fmodify.InitFunction(this.LoginUserInfo, this.FunctionDict);
            // The handler is attached before the modal ShowDialog call, so an add made while the
            // dialog is open reaches contactGroup_Added.
            fmodify.AddOperationClick += new EventHandler(contactGroup_Added);
            fmodify.ShowDialog();
        }

        /// <summary>
        /// 事件：增加联系人组事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contactGroup_Added(object sender, EventArgs e)
        {
            RefreshTree();
            ShowAllContacts();
        }

        #endregion
    }
}
