/*
 * Builds the after-sales navigation tree and turns a clicked node into a filter for the grid. Each
 * leaf stores a ready-made SQL condition fragment in its Tag, or a year string for the year
 * branch. treeView_AfterSelect copies that fragment into treeConditionSql and calls LoadData.
 * InitTree can be run again through the refresh menu item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Dictionary.Entity;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmAfterSell : MELNEMEX.Framework.BaseUI.BaseDock
    {
        private void InitTree()
        {
            this.LoginUserInfo = Cache.Instance["LoginUserInfo"] as MELNEMEX.Framework.BaseUI.LoginUserInfo;

            // BeginUpdate and EndUpdate stop the tree from redrawing once for every added node.
            treeView1.BeginUpdate();
            // Clearing first lets a refresh rebuild the tree without duplicate nodes.
            treeView1.Nodes.Clear();
            // The root node has no Tag, so selecting it clears the filter.
            TreeNode rootNode = new TreeNode("全部信息", 0, 0);
            treeView1.Nodes.Add(rootNode);

            TreeNode node = new TreeNode("售后信息", 1, 1);
            treeView1.Nodes.Add(node);
            AddDictNodes(node, 0, "Category");

            TreeNode statusNode = new TreeNode("处理状态", 2, 2);
            treeView1.Nodes.Add(statusNode);
            AddDictNodes(statusNode, 0, "Status");

            TreeNode yearNode = new TreeNode("按年份统计", 8, 8);
            treeView1.Nodes.Add(yearNode);
            List<string> list = BLLFactory<AfterSell>.Instance.GetYearList();
            foreach (string year in list)
            {
                TreeNode item = new TreeNode(year, 0, 0);
                item.Tag = year;
                yearNode.Nodes.Add(item);
            }

            TreeNode fieldNode = new TreeNode("字段统计", 10, 10);
            treeView1.Nodes.Add(fieldNode);
            List<string> list2 = BLLFactory<AfterSell>.Instance.GetFieldList("Operator", null);
            foreach (string field in list2)
            {
                // If no full name is found, the raw operator ID is shown. The Tag always uses the
                // raw ID.
                string text = SecurityHelper.GetFullNameByID(field);
                if (string.IsNullOrEmpty(text))
                {
                    text = field;
                }
                TreeNode item = new TreeNode(text, 11, 11);
                // Doubling single quotes keeps a value like O'Neil inside the quoted SQL literal.
                // A null field becomes an empty string.
                item.Tag = string.Format("Operator='{0}'", (field ?? "").Replace("'", "''"));
                fieldNode.Nodes.Add(item);
            }

            treeView1.ExpandAll();
            treeView1.EndUpdate();
        }

        private void AddDictNodes(TreeNode parentNode, int imageIndex, string fieldName)
        {
            // The dictionary type is looked up by the parent node's display text, so renaming that
            // node changes which entries load.
            List<DictDataInfo> dictList = BLLFactory<MELNEMEX.Dictionary.BLL.DictData>.Instance.FindByDictType(parentNode.Text);
            foreach (DictDataInfo info in dictList)
            {
                TreeNode item = new TreeNode(info.Name, imageIndex, imageIndex);
                item.Tag = string.Format("{0}='{1}'", fieldName, (info.Value ?? "").Replace("'", "''"));
                parentNode.Nodes.Add(item);
            }
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Group and root nodes have no Tag, so selecting them loads unfiltered data.
            if (e.Node == null || e.Node.Tag == null)
            {
                treeConditionSql = "";
                LoadData();
                return;
            }

            // Year leaves are recognised by the year group's text in their path. Every other
            // tagged node already holds a SQL fragment.
            if (!e.Node.FullPath.Contains("按年份统计"))
            {
                treeConditionSql = e.Node.Tag.ToString();
                LoadData();
                return;
            }

            // Year tags hold only a numeric string such as "2023"; anything else makes Convert
            // throw.
            int year = Convert.ToInt32(e.Node.Tag.ToString());
            SearchCondition searchCondition = new SearchCondition();
            searchCondition.AddCondition("OperateDate", Convert.ToDateTime(string.Format("{0}-01-01", year)), SqlOperator.MoreThanOrEqual);
            // Half-open range: year 2023 gives OperateDate >= 2023-01-01 and < 2024-01-01, so the
            // whole last day is included without a time-of-day bound.
            searchCondition.AddCondition("OperateDate", Convert.ToDateTime(string.Format("{0}-01-01", year + 1)), SqlOperator.LessThan);
            // Removes any "Where" text so the fragment has the same bare form as the other node
            // tags.
            treeConditionSql = searchCondition.BuildConditionSql().Replace("Where", "");
            LoadData();
        }

        private void menu_ExpandAll_Click(object sender, EventArgs e)
        {
            treeView1.ExpandAll();
        }

        private void menu_CollapseAll_Click(object sender, EventArgs e)
        {
            treeView1.CollapseAll();
        }

        private void menu_RefreshTree_Click(object sender, EventArgs e)
        {
            InitTree();
        }

        private void menu_Search_Click(object sender, EventArgs e)
        {
            // Passes nulls for sender and event arguments, so btnSearch_Click must not depend on
            // them.
            btnSearch_Click(null, null);
        }
    }
}
