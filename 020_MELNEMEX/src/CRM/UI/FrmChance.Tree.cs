/*
 * Builds the filter tree beside the opportunity grid and turns the selected node into the filter
 * for the grid. Each group node gets child nodes from the data dictionary, and each child's Tag
 * holds a condition string. The year group gets one node per year from the Chance list, and each
 * year node's Tag holds only the year. When a node is selected, its Tag becomes currentKey and
 * RefreshGridPager reloads the grid. The context menu expands or collapses the tree, rebuilds it,
 * or runs the search again.
 */
namespace MELNEMEX.CRM.UI
{
    #region Using

    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using DevExpress.XtraLayout;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraEditors;
    using DevExpress.Data.Filtering;
    using MELNEMEX.Pager.WinControl;
    using MELNEMEX.Pager.Entity;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Dictionary.BLL;
    using MELNEMEX.Dictionary.Entity;
    using MELNEMEX.CRM.BLL;

    #endregion Using

    public partial class FrmChance : BaseDock
    {
        #region 树形选择框

        /// <summary>
        /// 初始化树TreeView
        /// </summary>
        private void InitializeTreeView()
        {
            this.LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;

            // BeginUpdate stops repainting while nodes are added, and Clear lets a refresh rebuild
            // the tree without duplicate nodes.
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();

            // The root node has no Tag, so selecting it clears the filter in treeView_AfterSelect.
            TreeNode root = new TreeNode("全部商机", 0, 0);
            treeView1.Nodes.Add(root);

            TreeNode splitChance = new TreeNode("商机类型", 1, 1);
            treeView1.Nodes.Add(splitChance);
            // The dictionary type is looked up by this node's text, so the text must match a
            // dictionary type name.
            DictDataTreeNodeHelper(splitChance, 0, "Category");

            TreeNode phaseChance = new TreeNode("商机阶段", 2, 2);
            treeView1.Nodes.Add(phaseChance);
            DictDataTreeNodeHelper(phaseChance, 0, "Status");

            TreeNode indusChance = new TreeNode("所属行业", 3, 3);
            treeView1.Nodes.Add(indusChance);
            DictDataTreeNodeHelper(indusChance, 0, "Industry");

            TreeNode source = new TreeNode("商机来源", 4, 4);
            treeView1.Nodes.Add(source);
            DictDataTreeNodeHelper(source, 0, "Source");

            TreeNode yearChance = new TreeNode("商机年份", 8, 8);
            treeView1.Nodes.Add(yearChance);

            //年份
            List<string> convertYearList = BLLFactory<Chance>.Instance.GetYearList();
            foreach (string info in convertYearList)
            {
                TreeNode subroot = new TreeNode(info, 0, 0);
                // The Tag holds the bare year string, which treeView_AfterSelect later parses as
                // an int.
                subroot.Tag = info;
                yearChance.Nodes.Add(subroot);
            }

            treeView1.ExpandAll();
            treeView1.EndUpdate();
        }

        private void DictDataTreeNodeHelper(TreeNode root, int code, string fieldName)
        {
            List<DictDataInfo> cInfos = BLLFactory<DictData>.Instance.FindByDictType(root.Text);
            foreach (DictDataInfo dictInfo in cInfos)
            {
                TreeNode treeNode1 = new TreeNode(dictInfo.Name, code, code);
                // For a value X this gives the Tag "Category = 'X'", with the value placed between
                // the quotes as it is.
                treeNode1.Tag = string.Format("{0} = '{1}'", fieldName, dictInfo.Value);
                root.Nodes.Add(treeNode1);
            }
        }

        #endregion 树形选择框

        //点击树形菜单
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Group nodes and the root have no Tag, so selecting one shows all records.
            if (e.Node == null || e.Node.Tag == null)
            {
                this.currentKey = "";
                RefreshGridPager();
                return;
            }

            // FullPath begins with the text of the top-level node, so only nodes under the year
            // group take the date branch.
            if (!e.Node.FullPath.StartsWith("商机年份"))
            {
                this.currentKey = e.Node.Tag.ToString();
                RefreshGridPager();
                return;
            }

            int year = int.Parse(e.Node.Tag.ToString());

            SearchCondition sc = new SearchCondition();
            // The range is half-open, so 2015 gives SaleTime >= 2015-01-01 and < 2016-01-01,
            // covering the whole year.
            sc.AddCondition("SaleTime", Convert.ToDateTime(string.Format("{0}-01-01", year)), SqlOperator.MoreThanOrEqual);
            sc.AddCondition("SaleTime", Convert.ToDateTime(string.Format("{0}-01-01", year + 1)), SqlOperator.LessThan);

            // Removing " Where" leaves only the condition, the same form as the dictionary Tags.
            this.currentKey = sc.BuildConditionSql().Replace(" Where", "");
            RefreshGridPager();
        }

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
            // Rebuilding reloads both the dictionary entries and the year list.
            InitializeTreeView();
        }

        private void menuRefreshData_Click(object sender, EventArgs e)
        {
            // Runs the search handler again with null sender and event arguments.
            btnSearch_Click(null, null);
        }
    }
}
