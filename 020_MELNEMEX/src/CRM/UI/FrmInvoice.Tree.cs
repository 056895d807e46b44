/*
 * Builds the invoice filter tree and turns the selected node into a SQL condition fragment, which
 * is stored in treeConditionSql before DisplayData reloads the list. BindTreeList fills the top
 * level with an untagged "All" node, dictionary-driven type and status groups, year nodes and
 * distinct invoice numbers. Each child's Tag holds either a ready condition or a bare year string.
 * The AfterSelect handler picks how to read the Tag from the node's path. Context menu items
 * expand, collapse, rebuild the tree or rerun the search.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 发票管理界面
    /// </summary>
    public partial class FrmInvoice : BaseDock
    {
        #region 事件处理

        private void menuExpandAll_Click(object sender, EventArgs e)
        {
            treeView1.ExpandAll();
        }

        private void menuCollapseAll_Click(object sender, EventArgs e)
        {
            treeView1.CollapseAll();
        }

        private void menuRefreshTree_Click(object sender, EventArgs e)
        {
            BindTreeList();
        }

        private void menuRefreshData_Click(object sender, EventArgs e)
        {
            // Reuses the search button handler to reload data, passing null for sender and event
            // arguments.
            btnSearch_Click(null, null);
        }

        #endregion

        #region 方法

        #region 绑定树形菜单
        private void BindTreeList()
        {
            // The login user is read from the cache again each time the tree is rebuilt.
            this.LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;

            // BeginUpdate and EndUpdate suspend repainting while nodes are rebuilt, and Clear
            // keeps repeated refreshes from duplicating nodes.
            treeView1.BeginUpdate();
            this.treeView1.Nodes.Clear();
            // The root has no Tag, so selecting it clears the tree condition in AfterSelect.
            TreeNode root = new TreeNode("All", 0, 0);
            this.treeView1.Nodes.Add(root);

            TreeNode typeNode = new TreeNode("发票类型", 1, 1);
            this.treeView1.Nodes.Add(typeNode);
            // AddDictTreenode looks up dictionary items by the parent node's text, so this caption
            // doubles as the dictionary type name.
            AddDictTreenode(typeNode, 0, "InvoiceType");

            TreeNode statusNode = new TreeNode("发票状态", 2, 2);
            this.treeView1.Nodes.Add(statusNode);
            AddDictTreenode(statusNode, 0, "Status");

            TreeNode yearNode = new TreeNode("按年份", 8, 8);
            this.treeView1.Nodes.Add(yearNode);
            List<string> yearList = BLLFactory<Invoice>.Instance.GetYearList();
            foreach (string year in yearList)
            {
                TreeNode yearTreeNode = new TreeNode(year, 0, 0);
                // The Tag holds only the year, which AfterSelect turns into a date range rather
                // than using it as SQL.
                yearTreeNode.Tag = year;
                yearNode.Nodes.Add(yearTreeNode);
            }

            TreeNode fieldNode = new TreeNode("按发票编号", 10, 10);
            this.treeView1.Nodes.Add(fieldNode);
            List<string> fieldList = BLLFactory<Invoice>.Instance.GetFieldList("InvoiceNo");
            foreach (string field in fieldList)
            {
                TreeNode fieldTreeNode = new TreeNode(field, 11, 11);
                // Single quotes are doubled, so O'Brien becomes InvoiceNo='O''Brien', and a null
                // value becomes an empty literal.
                fieldTreeNode.Tag = string.Format("InvoiceNo='{0}'", (field ?? "").Replace("'", "''"));
                fieldNode.Nodes.Add(fieldTreeNode);
            }

            treeView1.ExpandAll();
            treeView1.EndUpdate();
        }
        #endregion

        /// <summary>
        /// 按字典类型添加树形菜单子节点
        /// </summary>
        private void AddDictTreenode(TreeNode nodeParent, int imageIndex, string fieldName)
        {
            List<DictDataInfo> list = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.Dictionary.BLL.DictData>.Instance.FindByDictType(nodeParent.Text);
            foreach (DictDataInfo dataInfo in list)
            {
                TreeNode node = new TreeNode(dataInfo.Name, imageIndex, imageIndex);
                // For field InvoiceType and value A, this gives "InvoiceType='A' " with a trailing
                // space.
                node.Tag = string.Format("{0}='{1}' ", fieldName, (dataInfo.Value ?? "").Replace("'", "''"));
                nodeParent.Nodes.Add(node);
            }
        }

        /// <summary>
        /// 树形菜单选择事件
        /// </summary>
        private void tvCategoryInfo_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Group nodes and the root carry no Tag, so selecting them removes the filter.
            if (e.Node == null || e.Node.Tag == null)
            { //点击了没有条件的节点
                treeConditionSql = "";
                DisplayData();
            }
            else if (!e.Node.FullPath.StartsWith("按年份"))
            { //点击了带条件的节点
                treeConditionSql = e.Node.Tag.ToString();
                DisplayData();
            }
            else
            { //选择年份
                // The year group node itself has a null Tag and is handled by the first branch, so
                // only year children reach this point.
                int year = Convert.ToInt32(e.Node.Tag.ToString());
                SearchCondition sc = new SearchCondition();
                // For 2023 the range is InvoiceDate >= 2023-01-01 and < 2024-01-01.
                sc.AddCondition("InvoiceDate", Convert.ToDateTime(string.Format("{0}-01-01", year)), SqlOperator.MoreThanOrEqual);
                sc.AddCondition("InvoiceDate", Convert.ToDateTime(string.Format("{0}-01-01", year + 1)), SqlOperator.LessThan);
                // Removing the "Where" text leaves only the condition, in the same form as the
                // other Tag fragments.
                treeConditionSql = sc.BuildConditionSql().Replace("Where", "");
                DisplayData();
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees designer-created components only on explicit disposal, then defers to the base
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
