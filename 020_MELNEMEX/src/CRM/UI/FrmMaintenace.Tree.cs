/*
 * Builds a filter tree for the equipment maintenance list and turns the selected node into a SQL
 * condition fragment. MakeTreevisibles rebuilds the nodes from dictionary entries, maintenance
 * years and distinct category values, storing each filter in the node's Tag. OnAfterSelect copies
 * that fragment into treeConditionSql and then calls SearchData. Heading nodes have no Tag, so
 * selecting one clears the filter.
 */
using DevExpress.XtraEditors;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Dictionary.BLL;

using MELNEMEX.Dictionary.Entity;

using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
	public partial class FrmMaintenace: BaseDock
    {
        private void MakeTreevisibles()
        {
            // The login info is re-read from the cache on every rebuild, including a menu refresh.
            this.LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;

            this.treeView1.BeginUpdate();
            // Clearing first stops a refresh from duplicating every node.
            this.treeView1.Nodes.Clear();

            TreeNode rootNode = new TreeNode("设备保养项目", 0, 0);
            this.treeView1.Nodes.Add(rootNode);

            TreeNode categoryNode = new TreeNode("保养类别", 1, 1);
            this.treeView1.Nodes.Add(categoryNode);
            // AddSubDictType looks up dictionary entries by this heading's text, so the heading
            // text must match the dictionary type name.
            AddSubDictType(categoryNode, 0, "Category");

            TreeNode levelNode = new TreeNode("保养级别", 2, 2);
            this.treeView1.Nodes.Add(levelNode);
            AddSubDictType(levelNode, 0, "Status");

            TreeNode bNode = new TreeNode("保养年列表", 8, 8);
            this.treeView1.Nodes.Add(bNode);

            List<string> listYear = BLLFactory<Maintenace>.Instance.GetYearList();
            foreach (String item in listYear)
            {
                // The Tag holds the bare year string, and OnAfterSelect parses it into an integer.
                TreeNode node1 = new TreeNode(item, 0, 0);
                node1.Tag = item;
                bNode.Nodes.Add(node1);
            }

            TreeNode aNode = new TreeNode("计划类型", 10, 10);
            this.treeView1.Nodes.Add(aNode);

            foreach (string id in BLLFactory<Maintenace>.Instance.GetFieldList("Category"))
            {
                string typeName = id.Trim();
                // A value made only of spaces would trim to an empty label, so the raw value is
                // shown instead.
                if (string.IsNullOrEmpty(typeName))
                {
                    typeName = id;
                }

                TreeNode node = new TreeNode(typeName, 11, 11);
                // The untrimmed value goes into the filter, with quotes doubled: a value of a'b
                // gives Category='a''b'.
                node.Tag = string.Format("Category='{0}'", id.Replace("'", "''"));
                aNode.Nodes.Add(node);
            }

            this.treeView1.ExpandAll();
            this.treeView1.EndUpdate();
        }

        /// <summary>
        /// Here i is the image index for the children and idValue is the column the filter tests.
        /// </summary>
        private void AddSubDictType(TreeNode node, int i, string idValue)
        {
            List<DictDataInfo> list = BLLFactory<DictData>.Instance.FindByDictType(node.Text);
            foreach (DictDataInfo info in list)
            {
                TreeNode childNode = new TreeNode(info.Name, i, i);
                // A null dictionary value becomes an empty string, so the filter tests for an
                // empty value.
                childNode.Tag = string.Format("{0}='{1}'", idValue, (info.Value ?? "").Replace("'", "''"));
                node.Nodes.Add(childNode);
            }
        }

        private void OnAfterSelect(object sender, TreeViewEventArgs e)
        {
            int code = 0;
            SearchCondition condition;
            if (e.Node == null || e.Node.Tag == null)
            {
                treeConditionSql = "";
                SearchData();
                return;
            }

            // Year nodes are told apart by their parent's text, not by their Tag.
            if (e.Node.Parent != null && e.Node.Parent.Text == "保养年列表")
            {
                // A Tag that is not numeric makes Convert.ToInt32 throw.
                code = Convert.ToInt32(e.Node.Tag.ToString());
                condition = new SearchCondition();
                // A request counts for year N when it was handled in that year: from 1 Jan of N up
                // to, not including, 1 Jan of N+1.
                condition.AddCondition("OperateDate", Convert.ToDateTime(string.Format("{0}-01-01", code)), SqlOperator.MoreThanOrEqual);
                // For example, 2023 gives OperateDate >= 2023-01-01 and < 2024-01-01.
                condition.AddCondition("OperateDate", Convert.ToDateTime(string.Format("{0}-01-01", code + 1)), SqlOperator.LessThan);
                // The Where keyword is removed so this fragment has the same form as the Tag-based
                // filters.
                treeConditionSql = condition.BuildConditionSql().Replace("Where", "");
                SearchData();
                return;
            }

            treeConditionSql = e.Node.Tag.ToString();
            SearchData();
        }

        private void expandMenu_Click(object sender, EventArgs e)
        {
            this.treeView1.ExpandAll();
        }

        private void collapseMenu_Click(object sender, EventArgs e)
        {
            this.treeView1.CollapseAll();
        }

        private void refreshMenu_Click(object sender, EventArgs e)
        {
            MakeTreevisibles();
        }

        private void searchMenu_Click(object sender, EventArgs e)
        {
            // The search menu reuses the find button's handler, passing null for both arguments.
            btnFind_Click(null, null);
        }
    }
}
