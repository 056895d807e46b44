/*
 * Handles the actions of the maintenance list form: delete, add, edit, find, import and export.
 * Paths that change or filter data end in SearchData, which gets a where-fragment from GetStrWhere
 * and loads the current page of the pager grid from the Maintenace BLL. GetStrWhere reads shared
 * form state: m_SearchCondition, treeConditionSql and the search text boxes. btnFreeRefresh_Click
 * clears the first two so the text boxes apply again. The add and edit dialogs refresh the list
 * through their OnDataSaved event and again after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraEditors;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI.Controls;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.CRM.UI
{
    public partial class FrmMaintenace : BaseDock
    {
        /// <summary>
        /// 删除选定的记录
        /// </summary>
        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Answering No returns before anything is read or deleted.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }

            int[] rowSelected = this.winGridViewPager1.GridView1.GetSelectedRows();
            // Each selected row is deleted by its displayed ID, one call per row, and the list is
            // refreshed once after the loop. With no rows selected, only the refresh runs.
            foreach (int iRow in rowSelected)
            {
                string id = this.winGridViewPager1.GridView1.GetRowCellDisplayText(iRow, "ID");
                BLLFactory<Maintenace>.Instance.Delete(id);
            }
            this.SearchData();
        }
        /// <summary>
        /// 编辑记录
        /// </summary>
        private void tsmiEdit_Click(object sender, EventArgs e)
        {
            // The focused row's ID picks the record to open. An empty ID makes the method return
            // before any dialog is created.
            string command = this.winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> idList = new List<string>();
            // Collects the displayed ID of each row handle from 0 to RowCount-1 in view order, so
            // the dialog receives the IDs of the rows currently in the grid.
            for (int i = 0; i < this.winGridViewPager1.gridView1.RowCount; i++)
            {
                string rowId = this.winGridViewPager1.GridView1.GetRowCellDisplayText(i, "ID");
                idList.Add(rowId);
            }

            if (string.IsNullOrEmpty(command))
            {
                return;
            }
            FrmEditMaintenace frmEditMaintenace = new FrmEditMaintenace();
            frmEditMaintenace.ID = command;
            frmEditMaintenace.IDList = idList;
            // With this handler attached, the list can be refreshed while the dialog is open and
            // again when it closes with OK.
            frmEditMaintenace.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            // The login user and function dictionary are passed to the dialog before it is shown.
            frmEditMaintenace.InitFunction(this.LoginUserInfo, this.FunctionDict);
            if (DialogResult.OK == frmEditMaintenace.ShowDialog())
            {
                this.SearchData();
            }
        }
        /// <summary>
        /// 数据保存后刷新列表
        /// </summary>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            this.SearchData();
        }
        /// <summary>
        /// 新增记录
        /// </summary>
        private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // Reuses the toolbar add path; btnNew_Click does not read its sender or event
            // arguments, so passing nulls is enough.
            this.btnNew_Click(null, null);
        }
        /// <summary>
        /// 导出数据
        /// </summary>
        private void winGridViewPager1_OnFindSQL(object sender, EventArgs e)
        {
            string strSql = this.GetStrWhere();
            // Export uses the same condition as the grid search. It goes through FindAllByExportDT
            // without PagerInfo, so the exported table is not limited to the current page.
            this.winGridViewPager1.AllToExport = BLLFactory<Maintenace>.Instance.FindAllByExportDT(strSql);
        }
        /// <summary>
        /// 根据条件查找
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Unlike pressing Enter, this keeps any stored or tree condition, so typed criteria
            // may be ignored.
            this.SearchData();
        }
        /// <summary>
        /// 获取过滤条件。
        /// </summary>
        /// <returns></returns>
        private string GetStrWhere()
        {
            SearchCondition sc = null;
            // A stored m_SearchCondition takes precedence over the search fields, so typed criteria are
            // ignored until btnFreeRefresh_Click clears it.
            if (this.m_SearchCondition != null)
            {
                sc = this.m_SearchCondition;
            }
            else
            {
                sc = new SearchCondition();
                sc.AddCondition("HandNo", this.txtHandNo.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("Title", this.txtTitle.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("Category", this.txtCategory.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("Operator", this.txtOperator.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("Status", this.txtStatus.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("Contact", this.txtContact.Text.Trim(), SqlOperator.Like);
                sc.AddDateCondition("OperateDate", this.txtOperateDate1, this.txtOperateDate2);
            }
            // The builder's output is stripped of "Where" so the fragment can be passed to the BLL
            // finders; a non-empty treeConditionSql then replaces the built condition entirely,
            // overriding both m_SearchCondition and the text boxes.
            string strWhere = sc.BuildConditionSql().Replace("Where", "");
            if (!string.IsNullOrEmpty(this.treeConditionSql))
            {
                strWhere = this.treeConditionSql;
            }
            return strWhere;
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void SearchData()
        {
            // DisplayColumns limits the grid to these fields, and ColumnNameAlias supplies their
            // header captions.
            this.winGridViewPager1.DisplayColumns = "HandNo,Title,Customer_ID,Category,Contact,ContactPhone,Status,Operator";
            this.winGridViewPager1.ColumnNameAlias = BLLFactory<Maintenace>.Instance.GetColumnNameAlias();//定制特殊列的显示名称
            //检索数据列表！
            string strWhere = "";
            strWhere = this.GetStrWhere();
            // PagerInfo carries the pager's paging state, so only the current page of matches is
            // loaded.
            List<MaintenaceInfo> listMaintenaceInfo = BLLFactory<Maintenace>.Instance.FindWithPager(strWhere, this.winGridViewPager1.PagerInfo);
            // Wrapping the page in SortableBindingList lets the grid sort the loaded rows.
            this.winGridViewPager1.DataSource = new SortableBindingList<MaintenaceInfo>(listMaintenaceInfo);

        }
        /// <summary>
        /// Clears the tree condition and the stored condition, so GetStrWhere falls back to the
        /// text boxes, then reloads.
        /// </summary>
        private void btnFreeRefresh_Click(object sender, EventArgs e)
        {
            this.treeConditionSql = "";
            this.m_SearchCondition = null;
            this.SearchData();
        }
        /// <summary>
        /// 新增记录
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmEditMaintenace frmEditMaintenace = new FrmEditMaintenace();
            frmEditMaintenace.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            frmEditMaintenace.InitFunction(this.LoginUserInfo, this.FunctionDict);
            if (DialogResult.OK == frmEditMaintenace.ShowDialog())
            {
                this.SearchData();
            }
        }
        /// <summary>
        /// 回车执行查询
        /// </summary>
        private void editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs btnFreeRefresh_Click rather than btnFind_Click, so stored conditions
                // are cleared and the typed criteria take effect.
                this.btnFreeRefresh_Click(null, null);
            }
        }

        private void ImportMaintenace_Click(object sender, EventArgs e)
        {
            // The template name is built from moduleName plus a fixed suffix and is looked for
            // under the application's startup folder.
            string strPackagePath = string.Format("{0}-模板.xls", this.moduleName);
            FrmImportExcelData excelDataLoader = new FrmImportExcelData();
            excelDataLoader.SetTemplate(strPackagePath, System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, strPackagePath));
            // SaveItem is attached as the handler that stores each imported row.
            excelDataLoader.SaveData += new FrmImportExcelData.SaveDataHandler(SaveItem);
            // Rows are saved by SaveItem; the grid is refreshed only when the import dialog
            // raises OnRefreshData.
            excelDataLoader.OnRefreshData += new EventHandler(ExcelDataLoader_SaveData);
            excelDataLoader.ShowDialog();
        }
        /// <summary>
        /// 数据保存事件。
        /// </summary>
        private void ExcelDataLoader_SaveData(object sender, EventArgs e)
        {
            // Reruns the search with whatever conditions are in effect, so a stored or tree
            // condition still applies after an import.
            this.SearchData();
        }

    }
}
