using DevExpress.XtraEditors;
using MELNEMEX.AttachmentDx;
using MELNEMEX.CRM.Entity;
using MELNEMEX.DictionaryDx;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.SecurityDx;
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
            // Refreshed on every rebuild so the tree uses the current login.
            this.LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;

            // BeginUpdate/EndUpdate wrap the rebuild so the tree repaints once.
            this.hKJEi2tSV6H.BeginUpdate();
            this.hKJEi2tSV6H.Nodes.Clear();

            TreeNode rootNode = new TreeNode("设备保养项目", 0, 0);
            this.hKJEi2tSV6H.Nodes.Add(rootNode);

            TreeNode categoryNode = new TreeNode("保养类别", 1, 1);
            this.hKJEi2tSV6H.Nodes.Add(categoryNode);
            AddSubDictType(categoryNode, 0, "Category");

            TreeNode levelNode = new TreeNode("保养级别", 2, 2);
            this.hKJEi2tSV6H.Nodes.Add(levelNode);
            AddSubDictType(levelNode, 0, "Level");

            TreeNode bNode = new TreeNode("保养年列表", 8, 8);
            this.hKJEi2tSV6H.Nodes.Add(bNode);

            List<string> listYear = BLLFactory<Maintenace>.Instance.GetYearList();
            foreach (String item in listYear)
            {
                TreeNode node1 = new TreeNode(item, 0, 0);
                node1.Tag = item;
                bNode.Nodes.Add(node1);
            }

            TreeNode aNode = new TreeNode("计划类型", 10, 10);
            this.hKJEi2tSV6H.Nodes.Add(aNode);

            foreach (string id in BLLFactory<Maintenace>.Instance.GetFieldList("TypeName"))
            {
                string typeName = id.Trim();
                // A name made only of whitespace would give a blank label, so the raw value is
                // shown instead.
                if (string.IsNullOrEmpty(typeName))
                {
                    typeName = id;
                }

                TreeNode node = new TreeNode(typeName, 11, 11);
                // Single quotes are doubled so a type name containing one still yields a valid SQL
                // literal; the untrimmed value is matched.
                node.Tag = string.Format("TypeName='{0}'", id.Replace("'", "''"));
                aNode.Nodes.Add(node);
            }

            this.hKJEi2tSV6H.ExpandAll();
            this.hKJEi2tSV6H.EndUpdate();
        }

        private void AddSubDictType(TreeNode node, int i, string idValue)
        {
            // The dictionary type is looked up by the node's display text, so renaming a group
            // node changes which entries load.
            List<DictDataInfo> list = BLLFactory<DictData>.Instance.FindByDictType(node.Text);
            foreach (DictDataInfo info in list)
            {
                TreeNode childNode = new TreeNode(info.Name, i, i);
                childNode.Tag = string.Format("{0}='{1}'", idValue, (info.Value ?? "").Replace("'", "''"));
                node.Nodes.Add(childNode);
            }
        }

        private void OnAfterSelect(object sender, TreeViewEventArgs e)
        {
            int code = 0;
            SearchCondition condition;
            // Group headers and the root carry no Tag, so selecting them clears the filter and
            // shows every plan.
            if (e.Node == null || e.Node.Tag == null)
            {
                rh7EiV9GVr4 = "";
                SklEc7aE1g0();
                return;
            }

            // Year nodes are recognised by their parent's text, and their Tag must parse as an
            // integer.
            if (e.Node.Parent != null && e.Node.Parent.Text == "保养年列表")
            {
                code = Convert.ToInt32(e.Node.Tag.ToString());
                condition = new SearchCondition();
                // A plan counts for year N when it overlaps that year: it starts on or before 31
                // Dec of N and ends on or after 1 Jan of N+1, as compared here.
                condition.AddCondition("StartDate", Convert.ToDateTime(string.Format("{0}-12-31", code)), SqlOperator.LessThanOrEqual);
                condition.AddCondition("EndDate", Convert.ToDateTime(string.Format("{0}-01-01", code + 1)), SqlOperator.MoreThanOrEqual);
                // Only the predicate is kept so it can be used as the grid filter; this removes
                // every occurrence of "Where", not just the leading keyword.
                rh7EiV9GVr4 = condition.BuildConditionSql().Replace("Where", "");
                SklEc7aE1g0();
                return;
            }

            rh7EiV9GVr4 = e.Node.Tag.ToString();
            SklEc7aE1g0();
        }

        private void expandMenu_Click(object sender, EventArgs e)
        {
            this.hKJEi2tSV6H.ExpandAll();
        }

        private void collapseMenu_Click(object sender, EventArgs e)
        {
            this.hKJEi2tSV6H.CollapseAll();
        }

        private void refreshMenu_Click(object sender, EventArgs e)
        {
            MakeTreevisibles();
        }

        private void searchMenu_Click(object sender, EventArgs e)
        {
            VuTEcrYUC6t(null, null);
        }
    }
}
