/*
 * Runs the Chance management list screen: it searches, pages, adds, edits, deletes, exports and
 * imports records through the Chance business object. Almost every path that changes data or the
 * page ends in RefreshGridPager. That method builds a condition with GetWhere and loads one page
 * into the grid. GetWhere uses currentKey first, then the stored search condition sc, then a
 * condition built from the form's text boxes. The search button clears both stored values so the
 * text boxes take effect.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 机会管理
    /// </summary>
    public partial class FrmChance : MELNEMEX.Framework.BaseUI.BaseDock
    {
        #region..Method

        /// <summary>
        /// 删除
        /// </summary>
        private void tsBtnDel_Click(object sender, EventArgs e)
        {
            // One confirmation covers all selected rows; answering No deletes nothing.
            if (MELNEMEX.Framework.Commons.MessageUtil.ShowYesNoAndTips("确定要删除吗？") == DialogResult.No)
                return;

            int[] selectedRows = this.grdMaster.GridView1.GetSelectedRows();
            // Each selected row is deleted by its ID column, one call at a time; the grid reloads
            // only after the loop, so the row handles are read before the rows are replaced.
            foreach (int selectedRow in selectedRows)
            {
                string id = (string)this.grdMaster.GridView1.GetRowCellValue(selectedRow, "ID");
                BLLFactory<MELNEMEX.CRM.BLL.Chance>.Instance.Delete(id, null);
            }

            RefreshGridPager();
        }

        #endregion

        #region..Event

        /// <summary>
        /// Each page turn re-queries with the current filter so the grid shows the chosen page.
        /// </summary>
        void Pager_AfterTurnPage(object sender, EventArgs e)
        {
            RefreshGridPager();
        }

        void Pager_OnAddNew(object sender, EventArgs e)
        {
            tsBtnAdd_Click(null, null);
        }

        /// <summary>
        /// Export uses Find instead of FindWithPager, so it takes every record that matches the
        /// filter, not just the visible page.
        /// </summary>
        void Pager_OnStartExport(object sender, EventArgs e)
        {
            string where = this.GetWhere();
            this.grdMaster.AllToExport = BLLFactory<MELNEMEX.CRM.BLL.Chance>.Instance.Find(where, null);
        }
        #endregion

        #region 方法
        private string GetWhere()
        {
            MELNEMEX.Framework.Commons.SearchCondition condition = this.sc;
            // A stored condition wins; otherwise each of five text boxes is trimmed and matched
            // with Like against its own column.
            if (condition == null)
            {
                condition = new MELNEMEX.Framework.Commons.SearchCondition();
                condition.AddCondition("Category", this.ctbChanceEvent.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.Like);
                condition.AddCondition("Title", this.txtChangeStageDesc.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.Like);
                condition.AddCondition("Status", this.ctbChanceEventSubType.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.Like);
                condition.AddCondition("Importance", this.ctbCompetitor1.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.Like);
                condition.AddCondition("Source", this.ctbCompetitor2.Text.Trim(), MELNEMEX.Framework.Commons.SqlOperator.Like);
            }
            // Removing the literal "Where" leaves a bare condition. A non-empty currentKey then
            // replaces the result entirely, ignoring both sc and the text boxes.
            string str = condition.BuildConditionSql().Replace("Where", "");
            if (!string.IsNullOrEmpty(this.currentKey))
            {
                str = this.currentKey;
            }
            return str;
        }

        private void RefreshGridPager()
        {
            // The column list and aliases are set before every load so the grid shows exactly
            // these fields under their display names.
            this.grdMaster.DisplayColumns = "Customer_ID,HandNo,Category,Title,Source,Importance,SaleMoney,SaleTime,SalePossibility,Contact,ContactPhone,Status,Creator,CreateTime";
            this.grdMaster.ColumnNameAlias = BLLFactory<MELNEMEX.CRM.BLL.Chance>.Instance.GetColumnNameAlias();
            string where = this.GetWhere();

            // The grid's pager supplies the page position for the query; wrapping the list in a
            // SortableBindingList lets the grid sort the loaded rows.
            System.Collections.Generic.List<MELNEMEX.CRM.Entity.ChanceInfo> list2 = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Chance>.Instance.FindWithPager(where, this.grdMaster.Pager, null);
            
            this.grdMaster.DataSource = (new MELNEMEX.Pager.WinControl.SortableBindingList<MELNEMEX.CRM.Entity.ChanceInfo>(list2));
            this.grdMaster.PrintTitle = "机会管理";
        }
        #endregion

        private void FrmChance_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter on the form runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Both stored filters are cleared so GetWhere rebuilds the condition from the current
            // text box values.
            currentKey = "";
            sc = null;
            RefreshGridPager();
        }

        private void tsBtnAdd_Click(object sender, EventArgs e)
        {
            FrmEditChance win = new FrmEditChance();
            // The grid reloads on every save through OnDataSaved, and once more if the dialog
            // closes with OK.
            win.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            win.InitFunction(LoginUserInfo, FunctionDict);
            if (DialogResult.OK == win.ShowDialog())
            {
                RefreshGridPager();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string ID = (string)this.grdMaster.gridView1.GetFocusedRowCellValue("ID");

            // The IDs of all rows currently in the grid are passed to the edit form together with
            // the focused ID.
            List<string> IDList = new List<string>();
            for (int i = 0; i < grdMaster.gridView1.RowCount; i++)
            {
                string id = (string)this.grdMaster.GridView1.GetRowCellValue(i, "ID");
                IDList.Add(id);
            }

            // The edit form opens only when the focused row has a non-empty ID.
            if (!string.IsNullOrEmpty(ID))
            {
                FrmEditChance edit = new FrmEditChance();
                edit.ID = ID;
                edit.IDList = IDList;
                edit.OnDataSaved += new EventHandler(dlg_OnDataSaved);
                edit.InitFunction(LoginUserInfo, FunctionDict);
                if (DialogResult.OK == edit.ShowDialog())
                {
                    RefreshGridPager();
                }
            }
        }

        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            RefreshGridPager();
        }


        private void btnImportExcel_Click(object sender, EventArgs e)
        {
            // The template name is the module name plus ".xls", and its file is looked up in the
            // application's startup folder.
            string templateFile = string.Format("{0}.xls", moduleName);

            MELNEMEX.Framework.BaseUI.FrmImportExcelData win = new MELNEMEX.Framework.BaseUI.FrmImportExcelData();
            win.SetTemplate(templateFile, Path.Combine(Application.StartupPath, templateFile));
            win.OnDataSave += new MELNEMEX.Framework.BaseUI.FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            // Imported rows are saved through ExcelData_OnDataSave, and the refresh handler
            // reloads the grid.
            win.OnRefreshData += new EventHandler(win_OnRefreshData);
            
            win.ShowDialog();
        }


        void win_OnRefreshData(object sender, EventArgs e)
        {
            RefreshGridPager();
        }
    }
}
