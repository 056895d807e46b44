/*
 * Lists competitive products in a paged grid and fills a tree with one node per competitor.
 * GetWhere builds the filter for both the grid and export. It uses advanceCondition or the three
 * search boxes, and a set treeConditionSql takes precedence over both. LoadData reloads the grid
 * after searching, paging, refreshing, deleting, editing, adding and Excel import. The add and
 * edit dialogs share dlg_OnDataSaved, so saves made inside them also refresh the grid.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using System;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.CRM.UI
{
	public partial class FrmCompetitiveProduct : BaseDock
	{
		private void InitList()
		{
			// This is paired with EndUpdate at the end, so the tree redraws once after the clear
			// and all the additions rather than once for each node.
			treeView1BeginUpdate();
			treeView1.Nodes.Clear();
			var comlist = BLLFactory<Competitor>.Instance.GetAll(null);
			// The root uses image index 0 and each competitor node uses 1.
			TreeNode rootTreeNode = new TreeNode("Competitors", 0, 0);
			treeView1.Nodes.Add(rootTreeNode);

			foreach (var com in comlist)
			{
				TreeNode tnode = new TreeNode(com.Name, 1, 1);
				tnode.Name = com.ID;
				// The Tag holds the competitor's ID, which btnAdd_Click hands to the edit form as
				// CompetitorID. The root node has no Tag, so selecting it gives a null CompetitorID.
				tnode.Tag = com.ID;
				rootTreeNode.Nodes.Add(tnode);
			}

			treeView1.ExpandAll();
			treeView1.EndUpdate();
		}

		private void treeView1BeginUpdate()
		{
			treeView1.BeginUpdate();
		}

		private void InitProductCateComboBoxEdit()
		{
			wbSetCmbDataSources(this.cmbCompetitor, "Competitor");
		}

		private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// If no node is selected, the editor receives an empty string as CompetitorID.
			string competitorID = "";
			TreeNode selectedNode = treeView1.SelectedNode;
			if (selectedNode != null)
			{
				competitorID = (string)selectedNode.Tag;
			}

			FrmEditCompetitiveProduct edit = new FrmEditCompetitiveProduct();
			// The grid reloads when the editor raises OnDataSaved and again when it closes with
			// OK.
			edit.OnDataSaved += new EventHandler(dlg_OnDataSaved);
			edit.InitFunction(this.LoginUserInfo, this.FunctionDict);
			edit.CompetitorID = competitorID;
			if (DialogResult.OK == edit.ShowDialog())
			{
				LoadData();
			}
		}

		private void dlg_OnDataSaved(object sender, EventArgs e)
		{
			LoadData();
		}

		private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
		{
			// The empty-row add command reuses the add button's handler, which ignores its sender
			// and arguments.
			btnAdd_Click(null, null);
		}

		private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
		{
			// Export uses the same filter as the grid but passes no PagerInfo, so it is not
			// limited to the current page.
			string where = GetWhere();
			winGridViewPager1.AllToExport = BLLFactory<CompetitiveProduct>.Instance.GetAllToExport(where, null);
		}

		private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
		{
			LoadData();
		}

		private void FrmCompetitiveProduct_KeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter runs a full search, which also drops any tree or advanced condition.
			if (e.KeyCode == Keys.Return)
				btnSearch_Click(null, null);
		}

		private string GetWhere()
		{
			SearchCondition sc = advanceCondition;
			string str = null;

			// advanceCondition, when set, is used as it stands and the three search boxes are ignored.
			// The three conditions are built only when it is null.
			if (sc == null)
			{
				sc = new SearchCondition();
				sc.AddCondition("Competitor_ID", cmbCompetitor.Text.Trim(), SqlOperator.Like);
				sc.AddCondition("ProductName", txtProductName.Text.Trim(), SqlOperator.Like);
				sc.AddCondition("Model", txtModel.Text.Trim(), SqlOperator.Like);
			}

			// BuildConditionSql returns a clause that starts with "Where", and the pager and
			// export calls take the bare condition. Replace also strips "Where" wherever it
			// appears inside a typed search value.
			str = sc.BuildConditionSql().Replace("Where", "");

			// A non-empty treeConditionSql overrides every condition built above, the typed fields
			// included. btnSearch_Click clears it so that the search boxes apply again.
			if (!string.IsNullOrEmpty(treeConditionSql))
			{
				str = treeConditionSql;
			}

			return str;
		}

		private void LoadData()
		{
			// These are the columns shown in the grid, in this order.
			winGridViewPager1.DisplayColumns = "ProductName,Model,Competitor_ID,EditTime";
			winGridViewPager1.ColumnNameAlias = BLLFactory<MELNEMEX.CRM.BLL.CompetitiveProduct>.Instance.GetColumnNameAlias();

			string where = GetWhere();
			// The pager's PagerInfo chooses which page of matching rows is returned.
			List<CompetitiveProductInfo> list = BLLFactory<CompetitiveProduct>.Instance.FindWithPager(
				where, winGridViewPager1.PagerInfo, null);
			winGridViewPager1.DataSource = new SortableBindingList<CompetitiveProductInfo>(list);
			winGridViewPager1.PrintTitle = "Competitive Products";
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			// Clearing both overrides makes GetWhere build its filter from the three search boxes.
			treeConditionSql = null;
			advanceCondition = null;
			LoadData();
		}

		private void btnDel_Click(object sender, EventArgs e)
		{
			// Answering No returns before any row is read or deleted.
			if (MessageDxUtil.ShowYesNoAndTips("Are you sure you want to delete the selected records?") == DialogResult.No) return;

			// Each selected row is deleted one at a time by its ID, and the grid reloads only once
			// at the end.
			int[] myindex = winGridViewPager1.GridView1.GetSelectedRows();
			foreach (var num in myindex)
			{
				string id = (string)winGridViewPager1.GridView1.GetRowCellValue(num, "ID");
				BLLFactory<CompetitiveProduct>.Instance.Delete(id);
			}

			LoadData();
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			string id = (string)winGridViewPager1.gridView1.GetFocusedRowCellValue("ID");
			// The IDs of every row in the grid are collected in order and passed to the editor as
			// IDList.
			List<string> idList = new List<string>();
			for (int i = 0; i < winGridViewPager1.gridView1.RowCount; i++)
			{
				string rowId = (string)winGridViewPager1.GridView1.GetRowCellValue(i, "ID");
				idList.Add(rowId);
			}

			// The ID list is built first, but the editor does not open when the focused row has no
			// ID.
			if (string.IsNullOrEmpty(id))
			{
				return;
			}

			FrmEditCompetitiveProduct edit = new FrmEditCompetitiveProduct();
			edit.ID = id;
			edit.IDList = idList;
			edit.OnDataSaved += new EventHandler(dlg_OnDataSaved);
			edit.InitFunction(this.LoginUserInfo, this.FunctionDict);
			if (DialogResult.OK == edit.ShowDialog())
			{
				LoadData();
			}
		}

		private void btnImportFromExcel_Click(object sender, EventArgs e)
		{
			// The relative template path is also resolved against the application's startup folder
			// to give its full path.
			string templateFile = "ExcelTemplate\\" + moduleName;
			FrmImportExcelData frmImportExcel = new FrmImportExcelData();
			frmImportExcel.SetTemplate(templateFile, Path.Combine(Application.StartupPath, templateFile));
			// ExcelData_OnDataSave handles saving the imported rows, and OnRefreshData reloads the
			// grid through frmImportExcel_RefreshData.
			frmImportExcel.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
			frmImportExcel.OnRefreshData += new EventHandler(frmImportExcel_RefreshData);
			frmImportExcel.ShowDialog();
		}

		void frmImportExcel_RefreshData(object sender, EventArgs e)
		{
			LoadData();
		}
	}
}
