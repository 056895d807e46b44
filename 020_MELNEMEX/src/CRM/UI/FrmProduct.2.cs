/*
 * Shows products in a paged grid, next to a tree built from dictionary entries. Every reload goes
 * through BindData, which gets a where clause from GetConditionSql and passes it to FindWithPager
 * along with the grid's pager info. Export uses the same clause without paging. Two fields,
 * RJf3S6uLrQ and evo3tsrsSv, can hold a prepared condition or a ready-made clause that take
 * priority over the search boxes; the search button clears both. The add, edit, delete and import
 * handlers each reload the grid once their work is done.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Dictionary;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmProduct : BaseDock
    {
        /// <summary>
        /// Finds the grid column by its field name and sets its width; a name with no matching
        /// column is silently ignored.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = this.s1n3aFHmkS.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        public override void FormOnLoad()
        {
            // The tree is filled before the first bind, but BindData does not read the tree.
            InitTree();
            BindData();
        }

        private void InitTree()
        {
            // Redraw is suspended while the tree is rebuilt, and Clear runs first so that repeated
            // calls do not duplicate nodes.
            this.Qij3B5t6LG.BeginUpdate();
            this.Qij3B5t6LG.Nodes.Clear();

            Dictionary<string, string> dict = BLLFactory<MELNEMEX.Dictionary.BLL.DictData>.Instance.GetDictByDictType("");
            // One node is added at image index 0, then one node at image 1 for each dictionary
            // key; all are added as top-level siblings, not as children of this first node.
            TreeNode allNode = new TreeNode("", 0, 0);
            this.Qij3B5t6LG.Nodes.Add(allNode);

            foreach (string key in dict.Keys)
            {
                TreeNode node = new TreeNode(key, 1, 1);
                node.Tag = string.Format("", dict[key]);
                this.Qij3B5t6LG.Nodes.Add(node);
            }

            this.Qij3B5t6LG.ExpandAll();
            this.Qij3B5t6LG.EndUpdate();
        }

        private void InitDictItem()
        {
            // Returning in design mode keeps the designer from calling into the data layer.
            if (this.DesignMode)
            {
                return;
            }
            this.LPC3zV4tgE.BindDictItems("");
        }

        private void winGridViewPager1_OnStartRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms.
            if (MessageDxUtil.ShowYesNoAndTips("") == DialogResult.No)
            {
                return;
            }

            // Each selected row is deleted by its id, one call per row, and the grid reloads once
            // after the loop.
            int[] rowSelected = this.s1n3aFHmkS.gridView1.GetSelectedRows();
            foreach (int iRow in rowSelected)
            {
                string id = (string)this.s1n3aFHmkS.gridView1.GetRowCellValue(iRow, "");
                BLLFactory<Product>.Instance.Delete(id, null);
            }

            BindData();
        }

        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // The ids of all rows currently in the view are collected in view order and handed to
            // the dialog as IDList, together with the focused id.
            string id = (string)this.s1n3aFHmkS.gridView1.GetFocusedRowCellValue("");
            List<string> idList = new List<string>();
            for (int i = 0; i < this.s1n3aFHmkS.gridView1.RowCount; i++)
            {
                string strTemp = (string)this.s1n3aFHmkS.gridView1.GetRowCellValue(i, "");
                idList.Add(strTemp);
            }

            // If there is no focused row or its id is empty, no dialog opens.
            if (string.IsNullOrEmpty(id))
            {
                return;
            }

            FrmEditProduct dlg = new FrmEditProduct();
            dlg.ID = id;
            dlg.IDList = idList;
            // After a save, BindData can run twice: once from OnDataSaved and again if the dialog
            // returns OK.
            dlg.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            dlg.InitFunction(this.LoginUserInfo, base.FunctionDict);

            if (DialogResult.OK == dlg.ShowDialog())
            {
                BindData();
            }
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // Reuses the button handler; btnAddNew_Click never reads its sender or arguments, so
            // passing nulls is harmless.
            btnAddNew_Click(null, null);
        }

        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            // The clause matches what the grid shows, but no PagerInfo is passed, so AllToExport
            // receives every matching row, not only the current page.
            string where = GetConditionSql();
            this.s1n3aFHmkS.AllToExport = BLLFactory<Product>.Instance.FindToDataTable(where, null);
        }

        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private string GetConditionSql()
        {
            // A preset condition in RJf3S6uLrQ is used as is; only when it is null is a new one
            // built from the five text boxes using Like. After that, a non-empty evo3tsrsSv
            // replaces the built clause entirely, so it outranks both.
            SearchCondition condition = this.RJf3S6uLrQ;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("", this.vkj30m4eLv.Text.Trim(), SqlOperator.Like);
                condition.AddCondition("", this.lnV37RRUNK.Text.Trim(), SqlOperator.Like);
                condition.AddCondition("", this.X6H38p19k8.Text.Trim(), SqlOperator.Like);
                condition.AddCondition("", this.WLC3rLAt4I.Text.Trim(), SqlOperator.Like);
                condition.AddCondition("", this.LPC3zV4tgE.Text.Trim(), SqlOperator.Like);
            }
            string where = condition.BuildConditionSql().Replace("", "");

            if (!string.IsNullOrEmpty(this.evo3tsrsSv))
            {
                where = this.evo3tsrsSv;
            }
            return where;
        }

        private void BindData()
        {
            this.s1n3aFHmkS.DisplayColumns = "";
            this.s1n3aFHmkS.ColumnNameAlias = BLLFactory<Product>.Instance.GetColumnNameAlias();

            string where = GetConditionSql();
            // Passing PagerInfo limits the query to the current page; wrapping the list in a
            // SortableBindingList lets the grid sort it.
            List<ProductInfo> list = BLLFactory<Product>.Instance.FindWithPager(where, this.s1n3aFHmkS.PagerInfo, null);
            this.s1n3aFHmkS.DataSource = new SortableBindingList<ProductInfo>(list);
            this.s1n3aFHmkS.PrintTitle = "";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing both overrides makes GetConditionSql rebuild the clause from the text
            // boxes.
            this.evo3tsrsSv = null;
            this.RJf3S6uLrQ = null;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            string productType = "";
            // The new product's type is taken from the text of the selected tree node, if one is
            // selected.
            TreeNode node = this.Qij3B5t6LG.SelectedNode;
            if (node != null && node.Text != "")
            {
                productType = node.Text;
            }

            FrmEditProduct dlg = new FrmEditProduct();
            dlg.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            dlg.InitFunction(this.LoginUserInfo, base.FunctionDict);
            dlg.ProductType = productType;

            if (DialogResult.OK == dlg.ShowDialog())
            {
                BindData();
            }
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in a search control runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template path is resolved against the application startup folder. Saving each
            // imported row is handled by mIA3sQnWPS, and the grid reloads when the dialog raises
            // OnRefreshData.
            string templateFile = string.Format("", this.Efi3IGtmmi);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(templateFile, System.IO.Path.Combine(Application.StartupPath, templateFile));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(mIA3sQnWPS);
            dlg.OnRefreshData += new EventHandler(ImportExcelData_OnRefreshData);
            dlg.ShowDialog();
        }

        private void ImportExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
    }
}
