/*
 * Runs the quotation list screen: it builds a SQL filter, loads one page of quotations into the
 * nDXEZUBk3Ln grid, and refreshes after add, edit, delete and import. Every path that changes data
 * ends in QueryData, which reads its filter from GetQueryCondition. GetQueryCondition prefers two
 * shared fields over the search inputs: jLZEZQme7Ho as a prebuilt condition and pPlEZB7rUXn as a
 * raw filter string. btnQuery_ItemClick clears both fields so the on-screen inputs apply again.
 * Add and edit open FrmEditQuotation modally, and Excel import uses FrmImportExcelData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Pager.Entity;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;


namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 报价管理
    /// </summary>
    public partial class FrmQuotation : BaseDock
    {
        /// <summary>
        /// 删除报价单
        /// </summary>
        private void btnDelete_Click(object e, EventArgs o)
        {
            // Declining the prompt leaves every row untouched and skips the refresh.
            if (DialogResult.No == Util.ShowConfirmYesNo("确定要删除选择的记录?"))
            {
                return;
            }

            int[] rowSelected = this.nDXEZUBk3Ln.gridView1.GetSelectedRows();
            // With no rows selected the loop does nothing, but the grid is still requeried.
            foreach (int rowIndex in rowSelected)
            {
                // Each row is deleted by its "ID" cell, one call per selected row.
                string value = (string)this.nDXEZUBk3Ln.gridView1.GetRowCellValue(rowIndex, "ID");
                BLLFactory<Quotation>.Instance.Delete(value);
            }

            QueryData();
        }

        /// <summary>
        /// 编辑报价单
        /// </summary>
        private void btnEdit_Click(object e, EventArgs o)
        {
            string iD = (string)this.nDXEZUBk3Ln.gridView1.GetFocusedRowCellValue("ID");
            List<string> iDList = new List<string>();
            // Collects the ID of every row now in the grid, in display order, and hands the list
            // to the editor as IDList.
            for (int index = 0; index < this.nDXEZUBk3Ln.gridView1.RowCount; index++)
            {
                string value = (string)this.nDXEZUBk3Ln.gridView1.GetRowCellValue(index, "ID");
                iDList.Add(value);
            }

            // This check comes after the ID list is built, so a missing focused ID stops here
            // without opening the editor.
            if (string.IsNullOrEmpty(iD))
            {
                return;
            }

            FrmEditQuotation frmEditQuotation = new FrmEditQuotation();
            frmEditQuotation.ID = iD;
            frmEditQuotation.IDList = iDList;
            // A save inside the dialog refreshes the grid, and closing with OK requeries once
            // more.
            frmEditQuotation.OnDataSaved += new EventHandler(this.frmEditQuotation_RefreshData);
            frmEditQuotation.InitFunction(this.LoginUserInfo, base.FunctionDict);
            if (DialogResult.OK != frmEditQuotation.ShowDialog())
            {
                return;
            }
            QueryData();
        }

        /// <summary>
        /// 保存后刷新数据
        /// </summary>
        private void frmEditQuotation_RefreshData(object e, EventArgs o)
        {
            QueryData();
        }

        /// <summary>
        /// 分页控件新增
        /// </summary>
        private void winGridViewPager1_OnAddNew(object e, EventArgs o)
        {
            btnAdd_Click(null, null);
        }

        private void ExportData(object e, EventArgs o)
        {
            string oderString = GetQueryCondition();
            // Fills AllToExport with a DataTable for the same filter the grid uses. No PagerInfo
            // is passed here, unlike in QueryData.
            this.nDXEZUBk3Ln.AllToExport = BLLFactory<Quotation>.Instance.FindToDataTable(oderString, null);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void FrmQuotation_RefreshData(object e, EventArgs o)
        {
           QueryData();
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetQueryCondition()
        {
            // A non-null jLZEZQme7Ho is used as it stands, and the text boxes and date range are
            // ignored.
            SearchCondition condition = this.jLZEZQme7Ho;
            if (condition == null)
            {
                condition = new SearchCondition();
                // Each input is matched with SqlOperator.Like. StartDate is filtered between the
                // two date controls.
                condition.Append("QuotationCode", this.j26EZ1YgFPQ.Text.Trim(), SqlOperator.Like);
                condition.Append("CompanyName", this.UOpEZMqRhOO.Text.Trim(), SqlOperator.Like);
                condition.Append("SaleUser", this.WtJEZtLcaih.Text.Trim(), SqlOperator.Like);
                condition.AppendDate("StartDate", this.NWFEZgOk6pu, this.IOiEZjB6qqL);
                condition.Append("Status", this.CysEZxT0q4k.Text.Trim(), SqlOperator.Like);
            }

            // Removes "Where" from the built SQL so only the condition text is returned. A
            // non-empty pPlEZB7rUXn then replaces the whole result.
            string where = condition.BuildConditionSql().Replace("Where", "");
            if (!string.IsNullOrEmpty(this.pPlEZB7rUXn))
            {
                where = this.pPlEZB7rUXn;
            }
            return where;
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        private void QueryData()
        {
            // Sets the visible columns and their captions before the data is bound, so the grid
            // shows only these five fields.
            this.nDXEZUBk3Ln.DisplayColumns = "QuotationCode,CompanyName,Status,StartDate,SaleUser";
            this.nDXEZUBk3Ln.ColumnNameAlias = BLLFactory<Quotation>.Instance.GetColumnNameAlias();

            string oderString = GetQueryCondition();
            // Fetches only the page described by the grid's PagerInfo. The list is wrapped so the
            // grid can sort it.
            List<QuotationInfo> list = BLLFactory<Quotation>.Instance.FindWithPager(oderString, this.nDXEZUBk3Ln.PagerInfo, null);
            this.nDXEZUBk3Ln.DataSource = new SortableBindingList<QuotationInfo>(list);
            this.nDXEZUBk3Ln.PrintTitle = "报价管理";
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        private void btnQuery_ItemClick(object e, EventArgs o)
        {
            // Clearing both overrides makes GetQueryCondition rebuild the filter from the current
            // inputs.
            this.pPlEZB7rUXn = null;
            this.jLZEZQme7Ho = null;  
            QueryData();
        }

        /// <summary>
        /// 添加報價單
        /// </summary>
        private void btnAdd_Click(object e, EventArgs o)
        {
            FrmEditQuotation frmEdit = new FrmEditQuotation();
            frmEdit.OnDataSaved += new EventHandler(this.frmEditQuotation_RefreshData);
            frmEdit.InitFunction(this.LoginUserInfo, base.FunctionDict);
            if (DialogResult.OK != frmEdit.ShowDialog())
            {
                return;
            }

            QueryData();
        }

        /// <summary>
        /// 处理回车键
        /// </summary>
        private void FrmQuotation_KeyUp(object e, KeyEventArgs o)
        {
            // Only the Return key runs the query. Every other key is ignored.
            if (o.KeyCode != Keys.Return)
            {
                return;
            }

           btnQuery_ItemClick(null, null);
        }

        /// <summary>
        /// 导入报价单
        /// </summary>
        private void btnImport_Click(object e, EventArgs o)
        {
            // The template name comes from a54EZaC37LR plus ".xls" and is looked for in the
            // application's startup folder.
            string templateFile = string.Format("{0}.xls", this.a54EZaC37LR);
            FrmImportExcelData frmImportExcelData = new FrmImportExcelData();
            frmImportExcelData.SetModelName(templateFile, System.IO.Path.Combine(Application.StartupPath, templateFile));
            // ikiEZEG3M7Y handles each save request from the import dialog. The grid is refreshed
            // once the import completes.
            frmImportExcelData.SaveDataEvent += new FrmImportExcelData.SaveDataHandler(this.ikiEZEG3M7Y);
            frmImportExcelData.CompleteImportDataEvent += new EventHandler(this.frmImportExcelData_CompleteImportDataEvent);
            frmImportExcelData.ShowDialog();
        }

        /// <summary>
        /// 导入后订单刷新
        /// </summary>
        private void frmImportExcelData_CompleteImportDataEvent(object e, EventArgs o)
        {
            QueryData();
        }
    }
}
