/*
 * Shows customer records in the paged grid HXobu05TTb and opens the dialogs for editing, adding
 * and Excel import. GetConditionSql builds the filter from one of three sources: the stored
 * condition gjnGzhUanw, the UJrbgqHW6J selection, or the PqVbcWDJrM text. BindData passes that
 * filter, with the grid's PagerInfo, to FindWithPager. btnSearch_Click clears the stored
 * conditions before rebinding. The edit and add dialogs call fOEGndMPf3 both on each save event
 * and on an OK result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.UI.Controls;
using In28rvCdvVXOCNyOG5;
namespace MELNEMEX.CRM.UI
{
    public partial class FrmCustomerContact : BaseDock
    {
        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // Reads the key cell of the focused row; `as string` turns a missing or non-string
            // value into null, which the check below treats as no selection.
            string iD = HXobu05TTb.gridView1.GetRowCellValue(HXobu05TTb.gridView1.FocusedRowHandle, HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153376)) as string;
            List<string> idList = new List<string>();
            // Gathers the key of every row currently in the grid, in grid order, and hands the
            // list to the editor as IDList; this runs before the null check.
            for (int i = 0; i < HXobu05TTb.gridView1.RowCount; i++)
            {
                string id = HXobu05TTb.gridView1.GetRowCellValue(i, HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153384)) as string;
                idList.Add(id);
            }
            // Without a focused key the method returns and no dialog opens.
            if (string.IsNullOrEmpty(iD))
            {
                return;
            }
            FrmEditCustomer frm = new FrmEditCustomer();
            frm.ID = iD;
            frm.InitFunction(LoginUserInfo, this.FunctionDict);
            frm.IDList = idList;
            // The save subscription runs fOEGndMPf3 on each save, even if the dialog is later
            // cancelled; an OK result runs it once more.
            frm.DataSaveSuccessEvent += new EventHandler(this.frm_OnDataSaved);
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            fOEGndMPf3();
        }

        private void frm_OnDataSaved(object sender, EventArgs e)
        {
            fOEGndMPf3();
        }

        private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // Reuses the add-button path with null sender and args, so both entry points behave
            // the same.
            btnAddNew_Click(null, null);
        }

        private void winGridViewPager1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {

        }

        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            // Rebinds with the same filter; the new page reaches the query through
            // HXobu05TTb.PagerInfo.
            BindData();
        }

        private string GetConditionSql()
        {
            SearchCondition search;
            // A stored condition takes precedence, so the UJrbgqHW6J selection is ignored until
            // btnSearch_Click clears it.
            if (gjnGzhUanw != null)
            {
                search = gjnGzhUanw;
            }
            else
            {
                search = new SearchCondition();
                if (UJrbgqHW6J.SelectItemValue != null)
                {
                    search.AddCondition(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153392), UJrbgqHW6J.SelectItemValue.ToString(), SqlOperator.Equal);
                }
                search.AddCondition(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153400), 0, SqlOperator.Equal);
            }

            // Strips a fixed fragment from the generated SQL before it is returned.
            string condition = search.BuildConditionSql().Replace(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153418), "");
            // A non-empty PqVbcWDJrM replaces the built condition entirely rather than adding to
            // it.
            if (!string.IsNullOrEmpty(PqVbcWDJrM))
            {
                condition = string.Concat(PqVbcWDJrM, HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153432));
            }
            return condition;
        }

        private void BindData()
        {
            // Sets the columns and aliases before DataSource so the new rows show with these
            // settings.
            HXobu05TTb.DisplayColumns = WE3bDbPNwv;
            HXobu05TTb.ColumnNameAlias = BLLFactory<Customer>.Instance.GetColumnNameAlias();

            string filter = GetConditionSql();

            List<CustomerInfo> dataSource =
            BLLFactory<Customer>.Instance.FindWithPager(filter, HXobu05TTb.PagerInfo, null);

            HXobu05TTb.DataSource = new SortableBindingList<CustomerInfo>(dataSource);
            HXobu05TTb.PrintTitle = HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153470);
        }

        private void BindDataByGroup(string groupName)
        {
            HXobu05TTb.DisplayColumns = WE3bDbPNwv;
            HXobu05TTb.ColumnNameAlias = BLLFactory<Customer>.Instance.GetColumnNameAlias();

            // Bypasses GetConditionSql, so group results are scoped only by the current user's ID,
            // the group name and the pager.
            List<CustomerInfo> dataSource = BLLFactory<Customer>.Instance.FindByGroupName(LoginUserInfo.ID.ToString(), groupName, HXobu05TTb.PagerInfo);

            HXobu05TTb.DataSource = new SortableBindingList<CustomerInfo>(dataSource);
            HXobu05TTb.PrintTitle = HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153486);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears both stored conditions and the tree selection, so GetConditionSql falls back
            // to the UJrbgqHW6J selection and the fixed zero condition.
            PqVbcWDJrM = null;
            gjnGzhUanw = null;
            iMpbw1XqKi.SelectedNode = null;
            BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmEditCustomer frm = new FrmEditCustomer();
            frm.DataSaveSuccessEvent += new EventHandler(this.frm_OnDataSaved);
            frm.InitFunction(LoginUserInfo, this.FunctionDict);
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            fOEGndMPf3();
        }

        private void txt_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in a search box runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template file name comes from LcYbETMhnm and is resolved under the application's
            // startup folder.
            string templateFile = string.Format(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(153502), LcYbETMhnm);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(templateFile, Path.Combine(Application.StartupPath, templateFile));
            // Imported rows are saved through VlYGkEnIax, and the refresh event rebinds with the
            // current filter.
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(this.VlYGkEnIax);
            frm.OnRefreshData += new EventHandler(this.ExcelData_OnRefreshData);
            frm.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
    }
}
