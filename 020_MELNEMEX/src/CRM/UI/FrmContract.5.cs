/*
 * Builds the contract filter tree and turns each selected node into a filter string. RefreshTree
 * adds fixed root nodes: dictionary-backed roots get children whose Tag holds a "Field='Value'"
 * condition, and the sign-year root gets one child per year. On selection, the Tag (or a date
 * range built from a year) goes into eOnkzGpdtX, and then q5GjdiA08K is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
	public partial class FrmContract : BaseDock
	{
		void RefreshTree()
		{
			this.LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;

			// BeginUpdate and EndUpdate bracket the rebuild so the tree is not redrawn after each
			// added node.
			this.PRBkaPbEdk.BeginUpdate();
			this.PRBkaPbEdk.Nodes.Clear();

			var dt0 = new TreeNode("全部合同", 0, 0); this.PRBkaPbEdk.Nodes.Add(dt0);
			var dt1 = new TreeNode("合同类型", 1, 1); this.PRBkaPbEdk.Nodes.Add(dt1);
			RefreshSubNode(dt1, 0, "ContractType");
			var dt2 = new TreeNode("合同状态", 2, 2); this.PRBkaPbEdk.Nodes.Add(dt2);
			RefreshSubNode(dt2, 0, "Status");
			var dt3 = new TreeNode("付款方式", 3, 3); this.PRBkaPbEdk.Nodes.Add(dt3);
			RefreshSubNode(dt3, 0, "PayType");
			var dt4 = new TreeNode("合同分类", 4, 4); this.PRBkaPbEdk.Nodes.Add(dt4);
			RefreshSubNode(dt4, 0, "Category");
			var dt5 = new TreeNode("签署年份", 5, 5); this.PRBkaPbEdk.Nodes.Add(dt5);


			List<string> list = BLLFactory<Contract>.Instance.GetSignYearList();
			foreach (string yearItem in list)
			{
				var node = new TreeNode(yearItem, 0, 0);
				node.Tag = yearItem;
				dt5.Nodes.Add(node);
			}
			PRBkaPbEdk.ExpandAll();
			PRBkaPbEdk.EndUpdate();
		}
		private void RefreshSubNode(TreeNode treeNode, int imageIndex, string fieldName)
		{
			// The parent node's display text is used as the dictionary type, so the root captions
			// must match dictionary type names.
			List<DictDataInfo> infoList = BLLFactory<DictData>.Instance.FindByDictType(treeNode.Text);
			foreach (var item in infoList)
			{
				TreeNode tn = new TreeNode(item.Name, imageIndex, imageIndex);
				// For fieldName "Status" and value "1", the Tag becomes "Status='1'".
				tn.Tag = string.Format("{0}='{1}'", fieldName, item.Value);
				treeNode.Nodes.Add(tn);
			}
		}


        #region TreeNodeAfterSelect
        private void trvTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Root and category nodes have no Tag, so selecting one clears the filter.
			if (e.Node == null || e.Node.Tag == null)
			{
				eOnkzGpdtX = "";
				q5GjdiA08K();
				return;
			}

			// Year nodes are recognised by having the sign-year root in their full path.
			if (!e.Node.FullPath.Contains("签署年份"))
			{
				eOnkzGpdtX = e.Node.Tag.ToString();
				q5GjdiA08K();
			}
			else
			{
				int year = Convert.ToInt32(e.Node.Tag.ToString());

                //根据节点选择不同的查询选项
				SearchCondition searchCondition = new SearchCondition();
				// For year 2023, the range is SignDate >= 2023-01-01 and SignDate < 2024-01-01.
				searchCondition.AddCondition("SignDate", Convert.ToDateTime(string.Format("{0}-01-01", year)), SqlOperator.MoreThanOrEqual);
				searchCondition.AddCondition("SignDate", Convert.ToDateTime(string.Format("{0}-01-01", year + 1)), SqlOperator.LessThan);

				// The " Where " prefix is stripped so that only the bare condition is stored.
				eOnkzGpdtX = searchCondition.BuildConditionSql().Replace(" Where ", "");
				q5GjdiA08K();
			}
		}
        #endregion


		private void menuExpandAll_Click(object sender, EventArgs e)
		{
			this.PRBkaPbEdk.ExpandAll();
		}

		private void menuCollapseAll_Click(object sender, EventArgs e)
		{
			this.PRBkaPbEdk.CollapseAll();
		}

		private void menuRefresh_Click(object sender, EventArgs e)
		{
			RefreshTree();
		}

		private void menuTreeAction_Click(object sender, EventArgs e)
		{
			qy0j7jFIdT(null, null);
		}
	}
}
