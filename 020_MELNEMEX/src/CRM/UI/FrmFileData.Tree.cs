/*
 * Builds a filter tree for the file-data list and turns the selected node into a SQL condition for
 * the search. RefTreeView fills top-level groups for all data, department dictionary entries,
 * years and categories, tagging each child with a condition string or a year.
 * treeView1_AfterSelect turns that tag into treeConditionSql and calls reSearcher, while the menu
 * handlers expand, collapse or rebuild the tree or refresh the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Dictionary.Entity;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmFileData : MELNEMEX.Framework.BaseUI.BaseDock
    {
        private void RefTreeView()
        {
            this.LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;
            // Paired with EndUpdate at the end, so repainting is held off while nodes are cleared
            // and added again.
            treeViewData.BeginUpdate();
            treeViewData.Nodes.Clear();
            TreeNode root = new TreeNode("所有资料", 0, 0);
            treeViewData.Nodes.Add(root);

            //按部门类别，读取字典信息
            TreeNode rootDept = new TreeNode("员工部门", 2, 2);
            //添加一个部门根节点
            treeViewData.Nodes.Add(rootDept);
            // subInfo looks up the dictionary type by the node's text, so this root's label is
            // also the dictionary type name; renaming it changes which entries load.
            subInfo(rootDept, 0, "Dept_ID");

            //按年份汇总
            TreeNode rootYear = new TreeNode("按年分类", 8, 8);
            //添加一个根节点
            treeViewData.Nodes.Add(rootYear);
            List<string> years = BLLFactory<MELNEMEX.CRM.BLL.FileData>.Instance.GetYearList();
            foreach (string year in years)
            {
                TreeNode year1 = new TreeNode(year, 0, 0);
                // Year nodes keep the bare year, not SQL; AfterSelect turns it into a date range.
                year1.Tag = year;
                rootYear.Nodes.Add(year1);
            }

            TreeNode rootField = new TreeNode("其他", 10, 10);
            treeViewData.Nodes.Add(rootField);
            List<string> fields = BLLFactory<MELNEMEX.CRM.BLL.FileData>.Instance.GetFieldList("Category", null);
            foreach (string field in fields)
            {
                string text = field.Trim();
                // A whitespace-only category trims to empty, so the untrimmed value is kept as the
                // label instead.
                if (string.IsNullOrEmpty(text))
                {
                    text = field;
                }
                TreeNode child = new TreeNode(text, 11, 11);
                // Quotes are doubled, so a category O'Neil gives Category='O''Neil', and the
                // untrimmed value is matched.
                child.Tag = string.Format("Category='{0}'", field.Replace("'", "''"));
                rootField.Nodes.Add(child);
            }

            treeViewData.ExpandAll();
            treeViewData.EndUpdate();
        }


        /// <summary>
        /// 子节点，按字典
        /// </summary>
        private void subInfo(TreeNode child2, int imageIndex, string filds)
        {
            List<DictDataInfo> infolist = BLLFactory<MELNEMEX.Dictionary.BLL.DictData>.Instance.FindByDictType(child2.Text);
            foreach (MELNEMEX.Dictionary.Entity.DictDataInfo dictinfo11 in infolist)
            {
                TreeNode child1 = new TreeNode(dictinfo11.DictDataText, imageIndex, imageIndex);
                // The value is added without quotes, giving a condition such as Dept_ID=3.
                child1.Tag = filds + "=" + dictinfo11.DictDataValue.ToString();
                child2.Nodes.Add(child1);
            }
        }


        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Root and group nodes have no Tag, so selecting one clears the tree filter and
            // reloads all rows.
            if (e.Node == null || e.Node.Tag == null)
            {
                this.treeConditionSql = "";
                reSearcher();
                return;
            }

            // Only child nodes carry tags, so Parent is set here.
            if (!e.Node.Parent.Text.Equals("按年分类"))
            {
                this.treeConditionSql = e.Node.Tag.ToString();
                reSearcher();
            }
            else
            {
                int year = int.Parse(e.Node.Tag.ToString());
                SearchCondition s = new SearchCondition();
                // For 2020 this gives CreateTime >= 2020-01-01 and < 2021-01-01, a half-open range
                // that also takes in times late on December 31.
                s.AddCondition("CreateTime", Convert.ToDateTime(string.Format("{0}-01-01", year)), SqlOperator.MoreThanOrEqual);
                s.AddCondition("CreateTime", Convert.ToDateTime(string.Format("{0}-01-01", year + 1)), SqlOperator.LessThan);
                // Removing the keyword leaves only the condition text, in the same form as the
                // other tags.
                this.treeConditionSql = s.BuildConditionSql().Replace("Where", "");
                reSearcher();
            }
        }


        private void menu_ExpandAll_Click(object sender, EventArgs e)
        {
            treeViewData.ExpandAll();
        }

        private void menu_CollapseAll_Click(object sender, EventArgs e)
        {
            treeViewData.CollapseAll();
        }

        private void menu_RefreshTree_Click(object sender, EventArgs e)
        {
            RefTreeView();
        }

        private void menu_RefreshData_Click(object sender, EventArgs e)
        {
            RefreshList(null, null);
        }
	}
}
