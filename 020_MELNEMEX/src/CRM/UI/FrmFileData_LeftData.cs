/*
 * Builds the left-hand customer folder tree and responds when a folder is selected. TreeViewFill
 * clears the tree, and FillSubTreeView recursively adds under each parent the customers whose PID
 * equals that parent's ID and whose TYPE is "0", storing each ID in the node's Tag. Selecting a
 * tagged node sets customer_folder and sName, rebuilds the advanced-search conditions and reloads
 * the grid through Init.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户档案
    /// </summary>
    public partial class FrmFileData : MELNEMEX.Framework.BaseUI.BaseDock
    {
        #region 选择文件夹
        #region 构建文件夹树
        /// <summary>
        /// 构建文件夹树
        /// </summary>
        /// <param name="treeView1"></param>
        /// <param name="pid"></param>
        public void TreeViewFill(TreeView treeView1, string pid)
        {
            // "0" is treated as the root id and becomes null, so customers with a null PID become
            // the top-level nodes.
            if (pid == "0")
            {
                pid = null;
            }

            // BeginUpdate and EndUpdate suppress repainting while all nodes are cleared, rebuilt
            // and expanded.
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            this.FillSubTreeView(pid, treeView1.Nodes, treeView1);
            treeView1.ExpandAll();
            treeView1.EndUpdate();
        }

        private void FillSubTreeView(string pid, TreeNodeCollection treeNodes, TreeView treeView1)
        {
            // The full customer list is fetched again for every call: once for the first call and
            // once more for each node added.
            List<CustomerInfo> items = new Customer().GetAllList();

            if (items != null)
            {
                foreach (CustomerInfo item in items)
                {
                    // This is string equality, so null matches only null and "" matches only "".
                    // Customers whose TYPE is not "0" are neither shown nor searched for children.
                    if (item.PID == pid)
                    {
                        #region 字段
                        //客户名称
                        string sName = item.C_NAME == null ? "无" : item.C_NAME.ToString();
                        if (item.TYPE == "0")
                        {
                            TreeNode tn = treeNodes.Add(sName);
                            tn.Tag = item.ID;

                            this.FillSubTreeView(item.ID, tn.Nodes, treeView1);
                        }
                        #endregion
                    }
                }
            }
        }
        #endregion

        private void tvwFileFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                customer_folder = e.Node.Tag.ToString();

                // Only the text before the first '(' is kept as the name, so "Acme(12)" gives
                // "Acme". Text without '(' is used whole.
                sName = e.Node.Text.Contains("(") ?
                        e.Node.Text.Split('(')[0] :
                        e.Node.Text;

                //重置查询条件
                frmAdvanceSearch.ClearConditions();

                frmAdvanceSearch.DisplayColumns = _displayColumns;
                // The field types here come from bllField, while SetControlProperty fills the same
                // property from bllFile.
                frmAdvanceSearch.FieldTypeTable = bllField.GetFieldTypeList();
                // The handler from an earlier selection is removed first, so one condition
                // change runs Search once.
                frmAdvanceSearch.ConditionChanged -= new FrmAdvanceSearch.ConditionChangedEventHandler(Search);
                frmAdvanceSearch.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(Search);
                // Conditions are built from gridView2 only after the columns and field types have
                // been assigned above.
                frmAdvanceSearch.CreateConditions(this.gridView2);

                //刷新
                Init(null, null);
            }
        }
        #endregion
    }
}
