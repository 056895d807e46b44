/*
 * Shows the follow-up records of one customer in a paged grid, with add, edit, delete, import from
 * Excel, export to Excel and an advanced search. Every path that changes or re-filters data ends
 * in RefreshData, which builds a where clause with GetCondition and loads one page through the
 * Follow business object into pager1. The stored searchCondition field decides the filter: while
 * it is null the grid is limited to the current CustomerID, and once the advanced search sets it,
 * that condition is used instead. Toolbar buttons and pager events call the same handlers, and
 * which of them are active depends on the user's function permissions checked at load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using System.IO;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.CRM.Entity;


namespace MELNEMEX.CRM.UI.CustomerPage 
{
    public partial class FollowControl : MELNEMEX.CRM.UI.CustomerPage.BasePageControl
    {
        #region variables...

        /// <summary>
        /// Null means "use the default filter on the current customer"; set by the advanced search
        /// dialog and cleared by the pager's refresh.
        /// </summary>
        private SearchCondition searchCondition;
        private string exportFileName;
        /// <summary>
        /// Advanced search dialog, created on first use and then reused, so conditions entered
        /// earlier stay in it between openings.
        /// </summary>
        private MELNEMEX.Framework.BaseUI.FrmAdvanceSearch frm;

        #endregion

        #region events...

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <summary>
        /// 构造函数
        /// </summary>
        public FollowControl()
        {
            InitializeComponent();

            // Paging, export and refresh are wired for every user; the add, edit and delete events
            // are wired later in FollowControl_Load only when permitted.
            this.pager1.OnPageChanged += new EventHandler(pager1_OnPageChanged);
            this.pager1.OnStartExport += new EventHandler(pager1_OnStartExport);
            this.pager1.OnRefresh += new EventHandler(pager1_OnRefresh);
            // Both grid handlers are attached here so column widths and display text apply to
            // every data source RefreshData assigns.
            this.pager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.pager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.Load += new EventHandler(FollowControl_Load);
        }

        private void FollowControl_Load(object sender, EventArgs e)
        {
            // Either edit or view permission opens the same edit form; without both, double-click
            // or edit requests from the pager do nothing.
            if (this.HasFunction("EditFollow") || this.HasFunction("ViewFollow"))
            {
                pager1.OnEditSelected += new System.EventHandler(this.pager1_OnEditSelected);
            }
            if (this.HasFunction("AddFollow"))
            {
                pager1.OnAddNew += new System.EventHandler(this.pager1_OnAddNew);
            }
            if (this.HasFunction("DeleteFollow"))
            {
                pager1.OnDeleteSelected += new EventHandler(btnDelete_Click);
            }

            // Toolbar add, edit and delete buttons are enabled by the same function names that
            // hook up the pager's add, edit and delete events.
            barAddNew.Enabled=this.HasFunction("AddFollow");

            barDelete.Enabled=this.HasFunction("DeleteFollow");

            barEdit.Enabled=this.HasFunction("EditFollow") || this.HasFunction("ViewFollow");

            barImport.Enabled = this.HasFunction("ImportFollowExcel");

            // One permission governs both the toolbar export button and the pager's own export
            // button.
            bool canExport = this.HasFunction("ExportToExcel");
            barExport.Enabled = canExport;
            pager1.ShowExportButton = canExport;
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            // Answering No leaves everything unchanged; only a Yes continues to the deletes.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }

            // Each selected row is deleted by its ID one call at a time, and the grid is reloaded
            // once after the loop.
            int[] selectRows = pager1.GridView1.GetSelectedRows();
            for (int i = 0; i < selectRows.Length; i++)
            {
                string ID = pager1.GridView1.GetRowCellDisplayText(selectRows[i], "ID");
                BLLFactory<MELNEMEX.CRM.BLL.Follow>.Instance.Delete(ID);
            }
            RefreshData();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void pager1_OnEditSelected(object sender, EventArgs e)
        {
            // The ID is read from the focused row's displayed text; an empty ID (no focused row)
            // ends the method after the list below has been built.
            string ID = pager1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> IDList = new List<string>();
            //获取Gridview所有行的ID
            for (int row = 0; row < pager1.gridView1.RowCount; row++)
            {
                // IDs of all rows in the current page, in grid order, are handed to the form in
                // IDList.
                IDList.Add(pager1.GridView1.GetRowCellDisplayText(row, "ID"));
            }

            if (string.IsNullOrEmpty(ID))
            {
                return;
            }

            FrmEditFollow frmEdit = new FrmEditFollow();
            frmEdit.ID = ID;
            frmEdit.InitFunction(this.LoginUserInfo, this.FunctionDict);

            frmEdit.IDList = IDList;
            frmEdit.CustomerID = this.CustomerID;

            // The grid refreshes on each save inside the form and again if the form closes with
            // OK.
            frmEdit.OnDataSaved += new EventHandler(frmEdit_OnDataSaved);
            
            if (DialogResult.OK == frmEdit.ShowDialog())
            {
                RefreshData();
            }
        }

        //修改完成后执行
        void frmEdit_OnDataSaved(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void pager1_OnAddNew(object sender, EventArgs e)
        {
            // Shares the same add path as the toolbar's add button.
            btnAddNew_Click(null, null);
        }

        private void InitDictItem()
        {
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        //刷新GridView中显示的数据
        private void RefreshData()
        {
            // Columns and aliases are reset before every load, so the grid layout does not depend
            // on earlier data sources.
            pager1.DisplayColumns = "Customer_ID,HandNo,Category,Title,Content,Note,Status,Operator,Creator,CreateTime";
            pager1.ColumnNameAlias = BLLFactory<MELNEMEX.CRM.BLL.Follow>.Instance.GetColumnNameAlias();

            string whereClause= GetCondition();
            // Only the page described by pager1.PagerInfo is fetched, using the where clause from
            // GetCondition.
            List<FollowInfo> list = BLLFactory<MELNEMEX.CRM.BLL.Follow>.Instance.FindWithPager(whereClause, pager1.PagerInfo);
            pager1.DataSource = new MELNEMEX.Pager.WinControl.SortableBindingList<FollowInfo>(list);
            pager1.PrintTitle = "跟进记录";
        }

        //清除搜索条件
        private void pager1_OnRefresh(object sender, EventArgs e)
        {
            // Dropping the stored condition returns the grid to the default filter on the current
            // customer.
            searchCondition = null;
            RefreshData();
        }

        //从界面获取搜索条件
        private string GetCondition()
        {
            // The local copy keeps the stored field untouched when the default customer filter is
            // built.
            SearchCondition searchCondition = this.searchCondition;
            if (searchCondition == null)
            {
                //只返回与客户相关的
                searchCondition = new SearchCondition();
                // An advanced-search condition replaces this customer filter rather than adding to
                // it, so the grid then shows whatever that condition selects.
                searchCondition.AddCondition("Customer_ID", this.CustomerID, SqlOperator.Equal);  //根据客户ID搜索
            }
            string temp = searchCondition.BuildConditionSql();
            // If the built SQL carries this SELECT prefix, it is cut away so only the where clause
            // is passed to the business layer; otherwise the text passes through unchanged.
            string whereClause = temp.Replace("SELECT * FROM BLL_Follow WHERE ", "");
            return whereClause;
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmEditFollow frmAdd = new FrmEditFollow();
            frmAdd.InitFunction(this.LoginUserInfo, this.FunctionDict);
            // The new record's form receives the current customer so the added follow-up belongs
            // to it.
            frmAdd.CustomerID = this.CustomerID;
            frmAdd.OnDataSaved += new EventHandler(frmEdit_OnDataSaved);

            if (DialogResult.OK == frmAdd.ShowDialog())
            {
                RefreshData();
            }
        }

        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter behaves like the pager refresh: the stored condition is cleared
                // and the grid reloads.
                pager1_OnRefresh(null, null);
            }
        }

        private void pager1_OnStartExport(object sender, EventArgs e)
        {
            string whereClause = GetCondition();
            // Export uses every row matching the current condition, not just the visible page,
            // delivered as a DataTable.
            pager1.AllToExport = BLLFactory<MELNEMEX.CRM.BLL.Follow>.Instance.FindToDataTable(whereClause);
        }
        
        private void pager1_OnPageChanged(object sender, EventArgs e)
        {
            // Page changes reuse RefreshData, which reads the new page position from
            // pager1.PagerInfo.
            RefreshData();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {            
            // The template file name is built from exportFileName and looked for in the
            // application's startup folder.
            string templateName = string.Format("{0}模板.xls", exportFileName);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(templateName, Path.Combine(Application.StartupPath, templateName));
            // The import form calls frm_OnDataSave once per spreadsheet row and raises
            // OnRefreshData so the grid can reload.
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(frm_OnDataSave);
            frm.OnRefreshData += new EventHandler(frm_OnRefreshData);
            frm.ShowDialog();
        }

        private void frm_OnRefreshData(object sender, EventArgs e)
        {
            RefreshData();
        }

        private bool frm_OnDataSave(System.Data.DataRow dataRow)
        {
            string custmerName;
            MELNEMEX.CRM.Entity.CustomerInfo custmerInfo;
            bool result = false;

            // Import columns are matched by these header names, the same ones the Excel export
            // writes.
            custmerName = dataRow["CUSTOMER"].ToString();
            if (string.IsNullOrEmpty(custmerName))
            {
                // A row with an empty customer name is reported as not saved instead of raising an
                // error.
                return false;
            }

            custmerInfo = BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.FindByName(custmerName);
            if (custmerInfo == null)
            {
                // An unknown customer name raises an exception carrying that name, so the import
                // form can report which row failed.
                throw new ArgumentException("不存在客户:" + custmerName);
            }

            //插入数据
            MELNEMEX.CRM.Entity.FollowInfo info = new MELNEMEX.CRM.Entity.FollowInfo();
            info.Customer_ID = custmerInfo.ID;

            info.HandNo = dataRow["跟踪方式"].ToString();
            info.Category = dataRow["跟踪类别"].ToString();
            info.Title = dataRow["跟踪主题"].ToString();
            info.Content = dataRow["跟踪内容"].ToString();
            info.Note = dataRow["备注"].ToString();


            info.Status = dataRow["进度状态"].ToString();
            info.Operator = dataRow["操作人"].ToString();
            // Creator, department and company come from the logged-in user, not from the
            // spreadsheet.
            info.Creator = LoginUserInfo.ID.ToString();
            info.CreateTime = DateTime.Now;
            info.Dept_ID = LoginUserInfo.DeptId;
            info.Company_ID = LoginUserInfo.CompanyId;
            result = BLLFactory<MELNEMEX.CRM.BLL.Follow>.Instance.Insert(info);
            return result;

        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // A cancelled save dialog yields null or an empty path, and nothing is exported.
            string savePath = FileDialogHelper.SaveExcel(string.Format("{0}数据", exportFileName));
            if (savePath == null || savePath == string.Empty)
            {
                return;
            }
            string whereClause = GetCondition();
            // Unlike the grid, this fetches all matching records, not one page.
            List<MELNEMEX.CRM.Entity.FollowInfo> list = BLLFactory<MELNEMEX.CRM.BLL.Follow>.Instance.Find(whereClause);

            //数据
            System.Data.DataTable tables = DataTableHelper.CreateTable("序号|int,CUSTOMER,跟踪方式,跟踪类别,跟踪主题,跟踪内容,备注,进度状态,操作人");
            System.Data.DataRow datarows;
            // The sequence column counts from 1 in list order; for three records it holds 1, 2 and
            // 3.
            int rowNumber = 1;
            for (int i = 0; i < list.Count; i++)
            {
                //新建一行
                datarows = tables.NewRow();
                datarows["序号"] = rowNumber++;
                // The customer ID is turned into a name with one lookup per record, so the file
                // holds names the import can match back.
                datarows["CUSTOMER"] = BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomerName(list[i].Customer_ID, null);
                datarows["跟踪方式"] = list[i].HandNo;
                datarows["跟踪类别"] = list[i].Category;
                datarows["跟踪主题"] = list[i].Title;
                datarows["跟踪内容"] = list[i].Content;
                datarows["备注"] = list[i].Note;
                datarows["进度状态"] = list[i].Status;
                datarows["操作人"] = list[i].Operator;
                //添加到表内
                tables.Rows.Add(datarows);
            }

            try
            {
                string result = "";
                // Failures are reported both through the out result text and as exceptions; a
                // non-empty result is shown as an error, and only an empty result leads to the
                // offer to open the file.
                AsposeExcelTools.DataTableToExcel2(tables, savePath, out result);
                if (!string.IsNullOrEmpty(result))
                {
                    //出错
                    MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", result));
                }
                //成功
                else if (DialogResult.Yes == MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？"))
                {
                    System.Diagnostics.Process.Start(savePath);
                }
            }
            catch (Exception ex)
            {
                // Any exception during writing or opening the file is logged and its message
                // shown, so the control stays usable.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // Field types, aliases and displayed columns are loaded into the dialog only when it
            // is first created.
            if (this.frm == null)
            {
                this.frm = new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch();
                this.frm.FieldTypeTable = BLLFactory<MELNEMEX.CRM.BLL.Follow>.Instance.GetFieldTypeList();
                this.frm.ColumnNameAlias = BLLFactory<MELNEMEX.CRM.BLL.Follow>.Instance.GetColumnNameAlias();
                this.frm.DisplayColumns = "Follow.ID,Customer.Text,Follow.HandNo,Follow.Category,Follow.Title,Follow.Content,Follow.Status,Follow.Operator,Follow.CreateTime";
                this.frm.ConditionChanged += new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch.ConditionChangedEventHandler(frm_ConditionChanged);
            }
            this.frm.ShowDialog();
        }

        //搜索
        void frm_ConditionChanged(SearchCondition condition)
        {
            // The chosen condition is stored so later page changes, exports and refreshes keep
            // using it until the pager's refresh clears it.
            this.searchCondition = condition;
            RefreshData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="customerID"></param>
        public override void BindData(string customerID)
        {
            base.BindData(customerID);
            // Each newly bound customer starts on page 1 before the reload.
            pager1.PagerInfo.CurrenetPageIndex = 1;
            RefreshData();
        }

        private void barAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The toolbar handlers pass null sender and args, which the called handlers do not
            // read.
            btnAddNew_Click(null, null);
        }

        private void barEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pager1_OnEditSelected(null, null);
        }

        private void barDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnDelete_Click(null, null);
        }

        private void barImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnImport_Click(null, null);
        }

        private void barExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnExportExcel_Click(null, null);
        }

        private void barRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnSearch_Click(null, null);
        }

        //显示或隐藏工具条
        private void menuToggleToolbar_Click(object sender, EventArgs e)
        {
            // The toolbar starts hidden, as bar2.Visible is false at initialization; each click
            // flips its visibility.
            bar2.Visible = !bar2.Visible;
        }
        #endregion

        #region private methods...
        //设置GridView Column的显示内容
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)   
        {
            // Every DateTime column is handled here and returns early, so the field-name switch
            // below only sees other column types.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value == null)
                {
                    return;
                }
                // Values at or before the parsed cutoff are treated as empty and shown blank;
                // others show date, hour and minute, with a hyphen rather than a colon between
                // hour and minute.
                if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                {
                    e.DisplayText = "";
                }
                else
                {
                    DateTime currDate = Convert.ToDateTime(e.Value);
                    e.DisplayText = currDate.ToString("yyyy-MM-dd HH-mm");
                }
                return;
            }

            switch(e.Column.FieldName)
            {
                case "Customer_ID":
                    if (e.Value != null)
                    {
                        // The stored customer ID is shown as the customer's name, looked up each
                        // time a cell's text is needed.
                        e.DisplayText = BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomerName(e.Value.ToString(), null);
                    }
                    break;
                case "Operator":
                case "Creator":
                case "Editor":
                    if (e.Value != null)
                    {
                        // User fields are shown through DisplayHelper instead of their raw stored
                        // value.
                        e.DisplayText = DisplayHelper.GetDisplayText(e.Value.ToString());
                    }
                    break;
                default: break;
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths are set only once the grid has columns and at least one row; an empty result
            // keeps the previous widths.
            if (this.pager1.gridView1.Columns.Count > 0 && this.pager1.gridView1.RowCount > 0)
            {
                foreach (GridColumn item in this.pager1.gridView1.Columns)
                {
                    // All columns first get 100, then the named fields below are widened to 200.
                    item.Width = 100;
                }
                SetGridColumWidth("ID", 200);
                SetGridColumWidth("Customer", 200);
                SetGridColumWidth("类型", 200);
                SetGridColumWidth("具体安排", 200);
            }
        }
        
        //设置列宽
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn col = this.pager1.gridView1.Columns.ColumnByFieldName(columnName);
            // A field name with no matching grid column is skipped without error.
            if (col == null)
            {
                return;
            }
            col.Width = width;
        }

        #endregion
    }
}
