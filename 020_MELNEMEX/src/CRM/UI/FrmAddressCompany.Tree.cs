/*
 * Exports contacts to Excel, runs the advanced-search dialog and keeps the left-hand contact-group
 * tree for the contact form. Choosing a tree node either clears the tree filter and rebinds, or
 * sets groupSelected and searches by group name. A new advanced condition clears groupSelected and
 * rebinds. The export reads groupSelected and the selected node to pick between the combined query
 * and a group lookup. Saving a group in FrmAddressGroup rebuilds the tree and reruns the current
 * query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.IBLL;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 联系人管理
    /// </summary>
    public partial class FrmAddressCompany : BaseDock
    {
        /// <summary>
        /// 导出联系人到Excel
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void ExportToolButton_Click(object e, EventArgs o)
        {
            //选取保存路径
            string fileName = FileDialogHelper.SaveExcel(string.Format(Resources.ExportFileName, moduleName));
            // An empty path from the save dialog ends the export before any data is queried.
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            string condition = CombinCondition();//当前查询条件(带高级查询)
            List<AddressInfo> currentAddresses = new List<AddressInfo>();//右方数据筛选用
            TreeNode tn;//左方树的选中节点

            tn = this.treeView1.SelectedNode;//左方树的选中节点
            // The combined query is used when an advanced search has cleared groupSelected, when
            // nothing is selected, or when the root node is selected; any other node is exported
            // through the group lookup.
            if (!groupSelected || tn == null || tn.Text == Resources.AllContacts)
            {
                currentAddresses = BLLFactory<Address>.Instance.Find(condition);//获得全部检索的联系人(带高级查询)
            }
            else
            {
                // The "Our company" node is looked up with a null group name, as when it is selected.
                string groupName = tn.Text == Resources.OurCompany ? null : this.treeView1.SelectedNode.Text;
                // This branch looks contacts up by the login user's ID and the group name only, so
                // the condition built above is not applied to the rows.
                currentAddresses = BLLFactory<Address>.Instance.FindByGroupName(this.LoginUserInfo.ID.ToString(), groupName, null);//按分组获得联系人
            }

            //生成表
            DataTable dt = new DataTable();
            // Only the sequence column is typed as int; the other columns are added without a
            // type, so DataTable makes them string columns.
            dt.Columns.Add(Resources.Quantity, typeof(int));
            dt.Columns.Add(Resources.Name);
            dt.Columns.Add(Resources.Sex);
            dt.Columns.Add(Resources.Birthdate);
            dt.Columns.Add(Resources.Mobile);
            dt.Columns.Add(Resources.Email);
            dt.Columns.Add(Resources.QQ);
            dt.Columns.Add(Resources.HomeTelephone);
            dt.Columns.Add(Resources.OfficeTelephone);
            dt.Columns.Add(Resources.HomeAddress);
            dt.Columns.Add(Resources.OfficeAddress);
            dt.Columns.Add(Resources.Fax);
            dt.Columns.Add(Resources.Company);
            dt.Columns.Add(Resources.Department);
            dt.Columns.Add(Resources.Position);
            dt.Columns.Add(Resources.Other);
            dt.Columns.Add(Resources.Note);
            dt.Columns.Add(Resources.CreateTime);

            // Rows are numbered from 1 in list order, so the third contact exported gets 3.
            int i = 1;//序号
            foreach (AddressInfo m in currentAddresses)//填充行
            {
                DataRow dr = dt.NewRow();

                dr[Resources.Quantity] = i++;
                dr[Resources.Name] = m.Name;
                dr[Resources.Sex] = m.Sex;
                dr[Resources.Birthdate] = m.Birthdate;
                dr[Resources.Mobile] = m.Mobile;
                dr[Resources.Email] = m.Email;
                dr[Resources.QQ] = m.QQ;
                dr[Resources.HomeTelephone] = m.HomeTelephone;
                dr[Resources.OfficeTelephone] = m.OfficeTelephone;
                dr[Resources.HomeAddress] = m.HomeAddress;
                dr[Resources.OfficeAddress] = m.OfficeAddress;
                dr[Resources.Fax] = m.Fax;
                dr[Resources.Company] = m.Company;
                dr[Resources.Department] = m.Dept;
                dr[Resources.Position] = m.Position;
                dr[Resources.Other] = m.Other;
                dr[Resources.Note] = m.Note;
                dr[Resources.CreateTime] = m.CreateTime;

                dt.Rows.Add(dr);//添加行
            }

            try
            {
                // Receives the message from DataTableToExcel2; a non-empty value means the export
                // reported an error.
                string result = "";
                //导出Excel表
                MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dt, fileName, out result);
                // A reported error is shown and the success prompt is skipped; otherwise answering
                // Yes opens the saved file with the program the shell associates with it.
                if (!string.IsNullOrEmpty(result))
                {
                    xtraMessageBox(string.Format(Resources.ExportError, result));
                }
                else if (xtraMessageBox(Resources.ExportSucceed) == DialogResult.Yes)
                {
                    //打开
                    System.Diagnostics.Process.Start(fileName);
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and shown to the user rather than leaving the click handler.
                LogTextHelper.Error(ex);
                xtraMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void AdvanceSearchToolButton_Click(System.Object e, System.EventArgs o)
        {
            // The dialog is created once and reused, and its handler is attached only at creation,
            // so reopening it does not subscribe ConditionChanged twice.
            if (this.dlg == null)
            {
                this.dlg = new FrmAdvanceSearch();
                this.dlg.FieldTypeTable = BLLFactory<Address>.Instance.GetFieldTypeList();
                this.dlg.ColumnNameAlias = BLLFactory<MELNEMEX.CRM.BLL.Address>.Instance.GetColumnNameAlias();
                this.dlg.Text = "高级查询";
                this.dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(AdvanceSearchControl_ConditionChanged);
            }

            this.dlg.ShowDialog();
        }

        /// <summary>
        /// 查询条件变化
        /// </summary>
        /// <param name="e"></param>
        private void AdvanceSearchControl_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition e)
        {
            // Clearing groupSelected makes a later export use the combined query instead of the
            // group lookup.
            advanceCondition = e;
            groupSelected = false;
            BindData();
        }

        /// <summary>
        /// 刷新左方分组树
        /// </summary>
        private void RefreshTree()
        {
            // The login info is read again from the cache before the tree is built, and group
            // searches and export use the same field afterwards.
            this.LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;
            // BeginUpdate and EndUpdate stop the tree from redrawing while every node is cleared
            // and added again.
            this.treeView1.BeginUpdate();
            this.treeView1.Nodes.Clear();

            // Image index 0 marks the root, 2 marks "Our company" and 1 marks every group node;
            // groups are added only under the root.
            TreeNode rootNode = new TreeNode(Resources.AllContacts, 0, 0);
            this.treeView1.Nodes.Add(rootNode);
            this.treeView1.Nodes.Add(new TreeNode(Resources.OurCompany, 2, 2));

            // Only groups of the public address type are loaded, the same type that menuAddGroup
            // gives new groups.
            List<AddressGroupNodeInfo> groupList = BLLFactory<AddressGroup>.Instance.GetTree(AddressType.公共.ToString(), null);
            AddTree(groupList, rootNode, 1);

            this.treeView1.ExpandAll();
            this.treeView1.EndUpdate();
        }

        /// <summary>
        /// 递归添加分组节点
        /// </summary>
        private void AddTree(List<AddressGroupNodeInfo> nodeList, TreeNode parentNode, int imageIndex)
        {
            TreeNode subNode;
            foreach (AddressGroupNodeInfo nodeInfo in nodeList)
            {
                subNode = new TreeNode(nodeInfo.Name, imageIndex, imageIndex);
                parentNode.Nodes.Add(subNode);
                // Recursion follows the group nesting to any depth and passes the same image index
                // down to each level; each Children list must be non-null for the foreach.
                AddTree(nodeInfo.Children, subNode, imageIndex);
            }
        }

        /// <summary>
        /// 节点选择后触发事件
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void NodeTree_AfterSelect(System.Object e, System.Windows.Forms.TreeViewEventArgs o)
        {
            // Nodes are told apart by their display text, compared with the resource strings.
            if (o.Node == null)
                return;

            if (o.Node.Text == Resources.AllContacts)//全部联系人
            {
                // groupSelected is left unchanged here; the export still uses the combined query
                // for this node because it checks the root text itself.
                this.treeConditionSql = "";
                BindData();
            }
            else if (o.Node.Text == Resources.OurCompany)
            {
                this.groupSelected = true;
                // "Our company" is searched with a null group name; ExportToolButton_Click passes
                // null for this node in the same way.
                SearchByGroupName(null);
            }
            else//具体分组节点
            {
                this.groupSelected = true;
                SearchByGroupName(o.Node.Text);
            }
        }

        /// <summary>
        /// 展开全部节点
        /// </summary>
        private void menuExpandAll_Click(object e, EventArgs o)
        {
            this.treeView1.ExpandAll();
        }

        /// <summary>
        /// 折叠全部节点
        /// </summary>
        private void menuCollapseAll_Click(object e, EventArgs o)
        {
            this.treeView1.CollapseAll();
        }

        /// <summary>
        /// 刷新树
        /// </summary>
        private void menuRefreshTree_Click(object e, EventArgs o)
        {
            RefreshTree();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void menuSearch_Click(object e, EventArgs o)
        {
            // Reuses the toolbar search handler, passing null for both arguments.
            SearchToolButton_Click(null, null);
        }

        /// <summary>
        /// 添加联系人分组
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void menuAddGroup_Click(object e, EventArgs o)
        {
            FrmAddressGroup frm = new FrmAddressGroup();
            // New groups get the public type, so they appear in the tree that RefreshTree loads.
            frm.AddressType = AddressType.公共;
            frm.InitFunction(this.LoginUserInfo, FunctionDict);
            // Completed is subscribed on each new dialog instance, so one save refreshes once.
            frm.Completed += new EventHandler(FrmAddressGroup_Completed);
            frm.ShowDialog();
        }

        /// <summary>
        /// 分组保存后刷新
        /// </summary>
        private void FrmAddressGroup_Completed(object e, EventArgs o)
        {
            // The tree is rebuilt first, then the current query is bound again so the grid
            // reflects the saved group.
            RefreshTree();//刷新树
            BindData();//执行当前查询
        }
    }
}
