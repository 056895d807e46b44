/*
 * Builds a filter tree for quotations in the YPBEZn9tAmK tree view and turns the selected node
 * into a condition string. That string is stored in pPlEZB7rUXn, and PSJER07ZtX1 is then called.
 * Most leaf nodes carry a ready condition fragment in their Tag. Year nodes carry only the year,
 * and a date range is built from it when the node is selected. Toolbar handlers expand or collapse
 * the tree, rebuild it, forward to e5VER8uJEx3, and delete the focused grid row after the user
 * confirms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 报价单管理界面
    /// </summary>
    public partial class FrmQuotation : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// 加载树型导航信息
        /// </summary>
        private void LoadTree()
        {
            // LoginUserInfo is re-read from the cache on every build because DeleteButton_Click
            // later passes LoginUserInfo.ID to Delete.
            this.LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;

            // Redraw is suspended until EndUpdate, and the nodes are cleared so that the Refresh
            // button rebuilds the tree instead of appending duplicate nodes.
            YPBEZn9tAmK.BeginUpdate();
            //清空
            YPBEZn9tAmK.Nodes.Clear();

            // This root and the three group roots have no Tag, so selecting any of them goes
            // through the null-Tag branch in treeView1_AfterSelect and clears the filter.
            TreeNode allNode = new TreeNode("全部", 0, 0);
            YPBEZn9tAmK.Nodes.Add(allNode);

            TreeNode statusNode = new TreeNode("报价单状态", 1, 1);
            YPBEZn9tAmK.Nodes.Add(statusNode);
            // AddTreeNode uses this node's text as the dictionary type to look up, so the text
            // must match a dictionary type name.
            AddTreeNode(statusNode, 0, "Status");

            TreeNode year = new TreeNode("按年份", 2, 2);
            YPBEZn9tAmK.Nodes.Add(year);
            List<string> list = BLLFactory<Quotation>.Instance.GetOrderYearList();
            foreach (string yr in list)
            {
                TreeNode node1 = new TreeNode(yr, 0, 0);
                // On selection these nodes are recognised by their FullPath prefix, not by the
                // Tag, which holds only the year text.
                node1.Tag = yr;
                year.Nodes.Add(node1);
            }

            TreeNode node3 = new TreeNode("固定节点", 3, 3);
            YPBEZn9tAmK.Nodes.Add(node3);

            List<string> dictTypes = BLLFactory<Quotation>.Instance.GetFieldList("DictTypeName");

            foreach (string dict in dictTypes)
            {
                string text = dict.Trim();
                // If trimming leaves nothing, the raw value is shown, so names made only of
                // whitespace still get a visible label.
                if (string.IsNullOrEmpty(text))
                {
                    text = dict;
                }
                TreeNode tn = new TreeNode(text, 4, 4);
                // The untrimmed value goes into the Tag, and single quotes are doubled: O'Neil
                // becomes DictTypeName='O''Neil'.
                tn.Tag = string.Format("DictTypeName='{0}'", dict.Replace("'", "''"));
                node3.Nodes.Add(tn);
            }

            YPBEZn9tAmK.ExpandAll();
            YPBEZn9tAmK.EndUpdate();
        }

        /// <summary>
        /// 根据字典类型添加子节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="imageIndex"></param>
        /// <param name="tag"></param>
        private void AddTreeNode(TreeNode node, int imageIndex, string tag)
        {
            //查看是否有子节点
            List<DictDataInfo> entities = BLLFactory<DictData>.Instance.FindByDictType(node.Text);
            foreach (var entity in entities)
            {
                TreeNode tn = new TreeNode(entity.Name, imageIndex, imageIndex);
                // The value is inserted as it is, so a status entry with Value 2 gives the Tag
                // Status='2'.
                tn.Tag = string.Format("{0}='{1}'", tag, entity.Value);
                node.Nodes.Add(tn);
            }
        }

        /// <summary>
        /// 选择树型目录
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null || e.Node.Tag == null)
            {
                pPlEZB7rUXn = "";
                PSJER07ZtX1();
                return;
            }

            // FullPath joins node texts from the root, so every child of the year root starts with
            // this text.
            if (e.Node.FullPath.StartsWith("按年份"))
            {
                int id = ConvertHelper.ToInt32(e.Node.Tag.ToString());
                SearchCondition Conditions = new SearchCondition();
                // For a tag Y, the two conditions give CreateTime from Y-01-01 up to, but not
                // including, (Y+1)-01-01, which covers the whole year.
                Conditions.AddCondition("CreateTime", Convert.ToDateTime(string.Format("{0}-01-01", id)), SqlOperator.MoreThanOrEqual);
                Conditions.AddCondition("CreateTime", Convert.ToDateTime(string.Format("{0}-01-01", id + 1)), SqlOperator.LessThan);
                // Removing "Where" leaves a bare condition, in the same form as the other node
                // tags.
                pPlEZB7rUXn = Conditions.BuildConditionSql().Replace("Where", "");
                PSJER07ZtX1();
            }
            else
            {
                pPlEZB7rUXn = e.Node.Tag.ToString();
                PSJER07ZtX1();
            }
        }

        /// <summary>
        /// 展开全部节点
        /// </summary>
        private void ExpandAllButton_Click(object sender, EventArgs e)
        {
            YPBEZn9tAmK.ExpandAll();
        }

        /// <summary>
        /// 折叠全部节点
        /// </summary>
        private void CollapseAllButton_Click(object sender, EventArgs e)
        {
            YPBEZn9tAmK.CollapseAll();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void RefreshButton_Click(object sender, System.EventArgs e)
        {
            LoadTree();
        }

        /// <summary>
        /// 转调其他操作
        /// </summary>
        private void ForwardButton_Click(object sender, EventArgs e)
        {
            e5VER8uJEx3(null, null);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // The ID is the focused row's display text; it is empty when no row is focused, and
            // the method then does nothing.
            string ID = nDXEZUBk3Ln.gridView1.GetFocusedRowCellDisplayText("ID");
            if (string.IsNullOrEmpty(ID))
            {
                return;
            }

            string message = string.Format("您确定删除选定的记录么？");
            if (MessageDxUtil.ShowYesNoAndTips(message) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // The list is refreshed and success is shown only when Delete returns true; a
                // false result shows nothing.
                if (BLLFactory<Quotation>.Instance.Delete(ID, LoginUserInfo.ID))
                {
                    PSJER07ZtX1();
                    MessageDxUtil.ShowTips("删除成功");
                }
            }
            catch (System.Exception exp)
            {
                LogTextHelper.Error(exp);
                MessageDxUtil.ShowError(exp.Message);
            }
        }
    }
}
