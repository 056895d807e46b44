/*
 * Lists records in a paged DevExpress grid and lets the user filter, add, edit, delete, export and
 * import them through the Sell business object. Every action ends in RefreshGridData, which asks
 * GetConditionSql for a WHERE condition, fetches one page, binds it and caches it. Two fields hold
 * state across calls: wXpEAyscLqs, a prebuilt SearchCondition that replaces the form's filter
 * controls, and vAbEAogknUj, a raw condition string that overrides both. The refresh button and
 * the Enter key clear both fields, so the on-form filter controls apply again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Model;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 功能：报装信息管理窗体
    /// </summary>
    public partial class FrmSell : BaseDock
    { 
        #region 页面事件

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void FormOnLoad()
        {
            // Called before the first grid load, so whatever it prepares is in place for the
            // initial query.
            xIrEAHbGg5n();
            RefreshGridData();
        }
      
        /// <summary>
        /// 码表下拉框初始化
        /// </summary>
        private void InitComboxDatasource()
        {
            // The text shown by these dropdowns is later read back in GetConditionSql and used as
            // a Like filter.
            DropdownListHelper.DataBinding(RfJEAvbsp0w, DictionaryConstantInCRM.DataHandBookDict.Rs);
            DropdownListHelper.DataBinding(lkkEAGvCGQM, DictionaryConstantInCRM.DataHandBookDict.AcceptDetailStatus);
        }

        /// <summary>
        /// 列表数据源变化时调整列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridPager_DataSourceChanged(object sender, EventArgs e)
        {
            // With no columns or no rows, for example an empty query result, the column widths are
            // left as they were.
            if (B7IEA1Xk0bs.gridView1.Columns.Count <= 0 || B7IEA1Xk0bs.gridView1.RowCount <= 0)
            {
                return;
            }

            // Every column is first reset to 100, and then the three key columns are widened to
            // 200.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in B7IEA1Xk0bs.gridView1.Columns)
            {
                column.Width = 100;
            }

            SetGridColumWidth("ACCEPT_ID", 200);
            SetGridColumWidth("CUSTOMER_NAME", 200);
            SetGridColumWidth("ACCEPT_DATE", 200);
        }

        /// <summary>
        /// 设置指定列的宽度
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="width">宽度</param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName gives null when the field is not in the grid, so the early return
            // prevents a null reference.
            DevExpress.XtraGrid.Columns.GridColumn column = B7IEA1Xk0bs.gridView1.Columns.ColumnByFieldName(columnName);
            if (column == null)
            {
                return;
            }
            column.Width = width;
        }
      
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            RefreshGridData();
        }

        /// <summary>
        /// 分页控件刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridPager_OnRefresh(object sender, EventArgs e)
        {
            RefreshGridData();
        }

        /// <summary>
        /// 点击刷新按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing both stored conditions makes GetConditionSql build its filter from the
            // current form controls.
            wXpEAyscLqs = null;
            vAbEAogknUj = null;
            RefreshGridData();
        }

        /// <summary>
        /// From表单上的键盘事件捕捉.
        /// 主要实现按下回车键时，直接进行查询操作.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter behaves like the refresh button rather than the query button, so stored
                // conditions are dropped first.
                btnRefresh_Click(null, null);
            }

        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only Yes goes ahead; No and Cancel both leave the data untouched.
            if (MessageBoxHelper.ShowQuestionYesNoCancel("确定要删除选中记录吗？") != DialogResult.Yes)
            {
                return;
            }
            // Each selected row is deleted by the display text of its ID cell, one call per row,
            // and the grid is reloaded once after the loop.
            int[] rowSelected = B7IEA1Xk0bs.GridView1.GetSelectedRows();
            foreach (int iRow in rowSelected)
            {
                string id = B7IEA1Xk0bs.GridView1.GetRowCellDisplayText(iRow, "ID");
                BLLFactory<Sell>.Instance.Delete(id);
            }
            RefreshGridData();
        }

        /// <summary>
        /// 编辑报装信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridPager_OnEditSelected(object sender, EventArgs e)
        {
            string id = B7IEA1Xk0bs.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> idList = new List<string>();
            // Collects the ID of every row the grid currently holds, in grid order, and hands the
            // list to the edit form as IDList.
            for (int i = 0; i < B7IEA1Xk0bs.gridView1.RowCount; i++)
            {
                string _id = B7IEA1Xk0bs.GridView1.GetRowCellDisplayText(i, "ID");
                idList.Add(_id);
            }
            // With no focused row the edit form is not opened.
            if (string.IsNullOrEmpty(id))
            {
                return;
            }
            FrmEditSell frmEdit = new FrmEditSell();
            frmEdit.ID = id;
            frmEdit.IDList = idList;
            // Saves made inside the dialog refresh the grid at once, and an OK close refreshes it
            // once more.
            frmEdit.OnDataSaved += new EventHandler(frmEdit_OnDataSaved);
            frmEdit.InitFunction(LoginUserInfo, FunctionDict);
            if (DialogResult.OK != HandleDialogFormClass.ShowDialog(frmEdit))
            {
                return;
            }
            RefreshGridData();
        }

        /// <summary>
        /// 新增报装信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridPager_OnAddNew(object sender, EventArgs e)
        {
            FrmEditSell frmEdit = new FrmEditSell();
            frmEdit.OnDataSaved += new EventHandler(frmEdit_OnDataSaved);
            frmEdit.InitFunction(LoginUserInfo, FunctionDict);
            if (DialogResult.OK != HandleDialogFormClass.ShowDialog(frmEdit))
            {
                return;
            }
            RefreshGridData();
        }

        /// <summary>
        /// Shared by the add and edit dialogs, so each save reloads the current page.
        /// </summary>
        void frmEdit_OnDataSaved(object sender, EventArgs e)
        {
            RefreshGridData();
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // Reuses the pager's add-new path, so the button and the pager open the same dialog.
            gridPager_OnAddNew(null, null);
        }

        #endregion

        #region 导入导出方法
        /// <summary>
        /// 导出EXCEL文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Uses the same condition as the grid, but GetAllListToExport fetches every matching
            // record instead of a single page.
            string strWhere = GetConditionSql();
            this.B7IEA1Xk0bs.AllToExport = BLLFactory<Sell>.Instance.GetAllListToExport(strWhere, null);
        }
        /// <summary>
        /// 导入EXCEL文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template name is the field value plus ".xls", and it is looked up in the
            // application's startup directory.
            string templateFile = string.Format("{0}.xls", BoYEAlY61rI);
            FrmImportExcelData frmExcelData = new FrmImportExcelData();
            frmExcelData.SetImportParam(templateFile, Path.Combine(Application.StartupPath, templateFile));
            // The import dialog passes its rows to DemEApGdomC for saving, and OnRefreshData
            // reloads the grid afterwards.
            frmExcelData.SaveData += new FrmImportExcelData.SaveDataHandler(DemEApGdomC);
            frmExcelData.OnRefreshData += new EventHandler(frmExcelData_OnRefreshData);
            HandleDialogFormClass.ShowDialog(frmExcelData);
        }

        void frmExcelData_OnRefreshData(object sender, EventArgs e)
        {
            RefreshGridData();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 构造WHERE部分
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            // A stored condition takes priority, and the filter controls are read only when it is
            // null.
            MELNEMEX.Framework.Commons.SearchCondition searchCondition = wXpEAyscLqs;
            if (searchCondition == null)
            {
                searchCondition = new MELNEMEX.Framework.Commons.SearchCondition();
                // The date range comes from two controls, CIpEAmLPqP1 as one bound and VSkEAO91gDE
                // as the other.
                searchCondition.AddDateCondition("ACCEPT_DATE", this.CIpEAmLPqP1, this.VSkEAO91gDE);
                searchCondition.AddCondition("CUSTOMER_NAME", this.YgkEAjRNaYY.Text.Trim(), SqlOperator.Like);
                searchCondition.AddCondition("ACCEPT_ID", this.PyKEAkl9vPn.Text.Trim(), SqlOperator.Like);
                searchCondition.AddCondition("COUNT", this.RfJEAvbsp0w.Text.Trim(), SqlOperator.Like);
                searchCondition.AddCondition("EXCEPT_PERSON", this.lkkEAGvCGQM.Text.Trim(), SqlOperator.Like);
                searchCondition.AddCondition("CHECKED_STATUS", this.rs8EAq7LF4U.Text.Trim(), SqlOperator.Like);
            }

            // Removes the literal, case-sensitive text "Where" so that a bare condition is passed
            // to FindWithPager and export.
            string strWhere = searchCondition.BuildConditionSql().Replace("Where", "");
            // A non-empty raw string replaces everything built above.
            if (!string.IsNullOrEmpty(vAbEAogknUj))
            {
                strWhere = vAbEAogknUj;
            }

            return strWhere;
        }

        /// <summary>
        /// 刷新列表数据
        /// </summary>
        private void RefreshGridData()
        {
            //设置显示列和查询条件
            B7IEA1Xk0bs.DisplayColumns = "ID,ACCEPT_ID,CUSTOMER_NAME,ACCEPT_DATE,COUNT,EXCEPT_PERSON,CHECKED_STATUS";
            // Column captions come from the Sell business object, so the header text is controlled
            // there.
            B7IEA1Xk0bs.ColumnNameAlias = BLLFactory<MELNEMEX.CRM.BLL.Sell>.Instance.GetColumnNameAlias();
            string strWhere = GetConditionSql();
            // PagerInfo carries the current page state, so only one page of matching rows is
            // returned.
            List<SellInfo> list = BLLFactory<Sell>.Instance.FindWithPager(strWhere, B7IEA1Xk0bs.PagerInfo, null);
            // The list is wrapped in a SortableBindingList so the bound grid can sort it.
            B7IEA1Xk0bs.DataSource = new SortableBindingList<SellInfo>(list);
            // The grid state is cached under the SellController key.
            B7IEA1Xk0bs.SaveToCache(ControllerConstant.SellController);
        }
        #endregion

    }



}
