/*
 * Shows one customer's invoices in a paged grid with new, edit, delete, import, export and refresh
 * actions. BindData stores the customer, resets to page 1 and calls LoadData, which builds a
 * condition through GetConditionSql and fills the pager. Nearly every action ends in LoadData, so
 * the grid always reflects the current condition and page. The shared state is _CurrentCondition:
 * while it is null, queries filter by CustomerID, and once the advanced search sets it, that
 * condition is used instead. The Load handler decides from the user's function rights which pager
 * events get handlers and which toolbar buttons are enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.CRM.UI.CustomerPage
{
    /// <summary>
    /// 说明：客户发票信息
    /// </summary>
    public partial class InvoiceControl : BasePageControl
    {
        public InvoiceControl()
        {
            // InitializeComponent must run first because it creates dataGridViewPager1, whose
            // events and inner gridView1 are subscribed below.
            InitializeComponent();

            // Paging, export and refresh are wired here for every user, while edit, add and delete
            // pager events are wired later in InvoiceControl_Load, depending on rights.
            this.dataGridViewPager1.OnPageChanged += new System.EventHandler(this.dataGridViewPager1_OnPageChanged);
            this.dataGridViewPager1.OnStartExport += new System.EventHandler(this.dataGridViewPager1_OnStartExport);
            this.dataGridViewPager1.OnRefresh += new System.EventHandler(this.dataGridViewPager1_OnRefresh);
            this.dataGridViewPager1.gridView1.DataSourceChanged += new System.EventHandler(this.gridView1_DataSourceChanged);
            this.dataGridViewPager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.Load += new System.EventHandler(this.InvoiceControl_Load);
        }

        #region 变量
        /// <summary>
        /// 查询条件
        /// </summary>
        private SearchCondition _CurrentCondition = null;
        /// <summary>
        /// 模块名称
        /// </summary>
        private string moduleName = "客户发票信息";
        /// <summary>
        /// 搜索窗口
        /// </summary>
        private FrmAdvanceSearch _FrmSearch = null;
        #endregion

        #region overrides
        /// <summary>
        /// 按客户ID绑定
        /// </summary>
        /// <param name="customerID"></param>
        public override void BindData(string customerID)
        {
            // The base call stores the customer id that GetConditionSql later reads through
            // CustomerID.
            base.BindData(customerID);
            // Going back to page 1 keeps a page index left over from the previous customer from
            // pointing past the new customer's last page.
            this.dataGridViewPager1.PagerInfo.CurrenetPageIndex = 1;
            this.LoadData();
        }
        #endregion

        #region 权限
        private void InvoiceControl_Load(object sender, EventArgs e)
        {
            // Opening a row from the pager needs only View or Edit, but the toolbar edit button
            // below needs Edit, so a view-only user can open records from the grid but not from
            // the toolbar.
            if (HasFunction("Invoice/View") || HasFunction("Invoice/Edit"))
            {
                this.dataGridViewPager1.OnEditSelected += new EventHandler(dataGridViewPager1_OnEditSelected);
            }
            if (HasFunction("Invoice/Add"))
            {
                this.dataGridViewPager1.OnAddNew += new EventHandler(dataGridViewPager1_OnAddNew);
            }
            if (HasFunction("Invoice/Delete"))
            {
                this.dataGridViewPager1.OnDeleteSelected += new EventHandler(dataGridViewPager1_OnDeleteSelected);
            }

            // Each toolbar button is enabled from a single right; a button stays visible but
            // disabled when the right is missing.
            this.barButtonItem_Input.Enabled = HasFunction("Invoice/Add");
            this.barButtonItem_Delete.Enabled = HasFunction("Invoice/Delete");
            this.barButtonItem7.Enabled = HasFunction("Invoice/Edit");
            this.barButtonItem6.Enabled = HasFunction("Invoice/Import");

            // One Export right controls both the toolbar export button and the pager's own export
            // button.
            bool canExport = HasFunction("Invoice/Export");
            this.barButtonItem3.Enabled = canExport;
            this.dataGridViewPager1.ShowExportButton = canExport;
        }
        #endregion

        #region 表格显示
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Date columns show only the date part; values at or before the 1900-1-1 threshold are
            // shown blank, so a placeholder date reads as empty.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value != null)
                {
                    if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }
            else if (e.Column.FieldName == "Customer_ID")
            {
                if (e.Value != null)
                {
                    // The stored id is replaced by the customer name, so each rendered cell in
                    // this column triggers a lookup through the Customer business object.
                    e.DisplayText = BLLFactory<Customer>.Instance.GetCustomerName(e.Value.ToString());
                }
            }
            else if (e.Column.FieldName == "Dept_ID" || e.Column.FieldName == "Editor" || e.Column.FieldName == "Creator")
            {
                if (e.Value != null)
                {
                    // Department, editor and creator columns hold ids; DisplayNameHelper turns
                    // each into a readable name for display only, and the underlying value is
                    // unchanged.
                    e.DisplayText = DisplayNameHelper.GetDisplayName(e.Value.ToString());
                }
            }
            else if (e.Column.FieldName == "TotalMoney")
            {
                if (e.Value != null)
                {
                    // The amount is turned into a decimal and formatted with the "C" currency
                    // format of the current culture.
                    e.DisplayText = e.Value.ToString().ToDecimal(0m).ToString("C");
                }
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths are reset only when the new source has both columns and rows, so an empty
            // result leaves the previous widths alone.
            if (this.dataGridViewPager1.gridView1.Columns.Count > 0 && this.dataGridViewPager1.gridView1.RowCount > 0)
            {
                foreach (GridColumn column in this.dataGridViewPager1.gridView1.Columns)
                {
                    column.Width = 100;
                }

                // These two wider columns override the uniform 100 set just above, so this order
                // must be kept.
                SetGridColumWidth("Customer_ID", 200);
                SetGridColumWidth("Note", 200);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName matches the bound field name, not the caption; the null check
            // skips a name that is not among the grid's columns.
            GridColumn column = this.dataGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        #endregion

        #region 绑定数据
        private string GetConditionSql()
        {
            // A non-null _CurrentCondition from the advanced search replaces the default customer
            // filter entirely rather than being combined with it.
            SearchCondition sc = _CurrentCondition;
            if (sc == null)
            {
                sc = new SearchCondition();
                sc.AddCondition("Customer_ID", CustomerID, SqlOperator.Equal);
            }
            // The "Where" keyword is stripped because FindWithPager, Find and FindToDataTable all
            // receive only the condition body.
            string write = sc.BuildConditionSql().Replace("Where", "");
            return write;
        }

        private void LoadData()
        {
            // DisplayColumns is reset on every load, together with the column aliases, so each
            // reload shows the same column set and headers.
            this.dataGridViewPager1.DisplayColumns = "Customer_ID,HandNo,InvoiceCode,InvoiceNo,InvoiceTitle,ItemName,TotalMoney,InvoiceDate,InvoiceMan,Status,ReceiveAddress,ReceiveZipCode,ReceiveMan,ReceiveMobile,ReceivePhone,Seq,Note";
            this.dataGridViewPager1.ColumnNameAlias = BLLFactory<Invoice>.Instance.GetColumnNameAlias();

            // FindWithPager reads the page index and size from PagerInfo, so only the current page
            // is fetched.
            string searchConditions = GetConditionSql();
            //分页
            List<InvoiceInfo> list = BLLFactory<Invoice>.Instance.FindWithPager(searchConditions, this.dataGridViewPager1.PagerInfo);
            // The list is wrapped in a SortableBindingList so the grid can sort the loaded rows,
            // which are only those of the current page.
            this.dataGridViewPager1.DataSource = new MELNEMEX.Pager.WinControl.SortableBindingList<MELNEMEX.CRM.Entity.InvoiceInfo>(list);
            this.dataGridViewPager1.PrintTitle = "客户发票信息报表";
        }
        #endregion

        #region 事件函数
        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            // Reloads with the page index the pager has already moved to.
            this.LoadData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void barButtonItem_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passing null arguments is enough because the handler uses neither; the reload keeps
            // the current page and condition.
            dataGridViewPager1_OnPageChanged(null, null);
        }

        private void barButtonItem_Import_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnImport_Click(null, null);
        }

        private void barButtonItem_Export_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnExport_Click(null, null);
        }

        private void barButtonItem_Input_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {           
            btnAddNew_Click(null, null);
        }

        private void barButtonItem_Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dataGridViewPager1_OnEditSelected(null, null);
        }

        private void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dataGridViewPager1_OnDeleteSelected(null, null);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Stops at once if the user answers No, so nothing is deleted.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }

            // Several rows can be selected; each id is taken from the display text of its ID cell
            // and deleted one at a time before a single reload.
            int[] rowSelected = this.dataGridViewPager1.GridView1.GetSelectedRows();
            foreach (int iRow in rowSelected)
            {
                string id = this.dataGridViewPager1.GridView1.GetRowCellDisplayText(iRow, "ID");
                BLLFactory<Invoice>.Instance.Delete(id);
            }

            LoadData();
        }
        #endregion

        #region 编辑
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // The focused row's ID is the record to open, while idList gathers the IDs of every
            // row currently in the grid, which means the loaded page only.
            string rowid = this.dataGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> idList = new List<string>();
            for (int count = 0; count < this.dataGridViewPager1.gridView1.RowCount; count++)
            {
                string currid = this.dataGridViewPager1.GridView1.GetRowCellDisplayText(count, "ID");
                idList.Add(currid);
            }

            // Without a focused row with an ID, nothing opens; the list built above is simply
            // discarded.
            if (string.IsNullOrEmpty(rowid))
                return;

            FrmEditInvoice frmupdate = new FrmEditInvoice();
            // ID picks the starting record and IDList gives the edit form the other IDs of the
            // loaded rows.
            frmupdate.ID = rowid;
            frmupdate.IDList = idList;
            // dlg_OnDataSaved reloads the grid whenever the form reports a save, and an OK result
            // reloads it again after the dialog closes.
            frmupdate.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            frmupdate.CustomerID = this.CustomerID;
            // The form gets the same user and function rights as this control so its own actions
            // follow the same rules.
            frmupdate.InitFunction(LoginUserInfo, FunctionDict);
            if (System.Windows.Forms.DialogResult.OK == frmupdate.ShowDialog())
            {
                LoadData();
            }
        }
        #endregion

        #region 添加发票
        /// <summary>
        /// 添加发票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // Adding from the pager and from the toolbar both go through btnAddNew_Click.
            btnAddNew_Click(null, null);
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmEditInvoice frmadd = new FrmEditInvoice();
            frmadd.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            // The new invoice form is given this control's customer so the record is created for
            // that customer.
            frmadd.CustomerID = CustomerID;
            frmadd.InitFunction(LoginUserInfo, FunctionDict);
            if (System.Windows.Forms.DialogResult.OK == frmadd.ShowDialog())
            {
                LoadData();
            }
        }
        #endregion

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
             // Reloads the grid with the current condition and page after any save reported by an
             // edit form.
             LoadData();
        }

        #region 导出
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            // The export uses the same condition as the grid but without paging, so AllToExport
            // holds every matching row and not only the current page.
            string findcondition = GetConditionSql();
            this.dataGridViewPager1.AllToExport = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Invoice>.Instance.FindToDataTable(findcondition);
        }
        #endregion

        #region 导出Excel
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Suggests a file name built from moduleName; an empty result means the dialog was
            // cancelled and nothing is exported.
            string file = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (string.IsNullOrEmpty(file))
            {
                return;
            }

            string selectSql = GetConditionSql();
            // Unlike LoadData this Find call is not paged, so the file contains all rows matching
            // the current condition.
            List<InvoiceInfo> list = BLLFactory<Invoice>.Instance.Find(selectSql);
            // The column names given here must match the keys used in the loop below and in
            // ExcelData_OnDataSave, so the exported file can be imported again with the same
            // headers.
            DataTable tableList = DataTableHelper.CreateTable("序号|int,单位名称,手结号,发票号,发票号码,抬头,项目,金额,开票日期,操作员,状态,地址,邮编,联系人,手机,电话,顺序,备注");
            // i yields the running row number, starting at 1 for the first invoice.
            int i = 1;

            for (int j = 0; j < list.Count; j++)
            {
                DataRow dr = tableList.NewRow();
                dr["序号"] = i++;
                // The customer id is written as the customer's name, which is also what the import
                // looks up by name.
                dr["单位名称"] = BLLFactory<Customer>.Instance.GetCustomerName(list[j].Customer_ID);
                dr["手结号"] = list[j].HandNo;
                dr["发票号"] = list[j].InvoiceCode;
                dr["发票号码"] = list[j].InvoiceNo;
                dr["抬头"] = list[j].InvoiceTitle;
                dr["项目"] = list[j].ItemName;
                dr["金额"] = list[j].TotalMoney;
                dr["开票日期"] = list[j].InvoiceDate;
                dr["操作员"] = list[j].InvoiceMan;
                dr["状态"] = list[j].Status;
                dr["地址"] = list[j].ReceiveAddress;
                dr["邮编"] = list[j].ReceiveZipCode;
                dr["联系人"] = list[j].ReceiveMan;
                dr["手机"] = list[j].ReceiveMobile;
                dr["电话"] = list[j].ReceivePhone;
                dr["顺序"] = list[j].Seq;
                dr["备注"] = list[j].Note;
                tableList.Rows.Add(dr);
            }

            try
            {
                string outError = "";
                // Failures come back in two ways, an error text in outError or an exception, and
                // each one is shown to the user; the exception is also logged.
                AsposeExcelTools.DataTableToExcel2(tableList, file, out outError);
                if (!string.IsNullOrEmpty(outError))
                {
                    MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", outError));
                }
                else
                {
                    if (System.Windows.Forms.DialogResult.Yes == MessageDxUtil.ShowYesNoAndTips("是不是想马上打开Excel列表"))
                    {
                        // The saved file is opened with whatever program the system has registered
                        // for that file type.
                        System.Diagnostics.Process.Start(file);
                    }
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }
        #endregion

        #region 导入
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template path is relative and is resolved against the application's startup
            // folder for the import form.
            string templateFile = string.Format("Excel模板\\{0}.xls", moduleName);
            FrmImportExcelData frmi = new FrmImportExcelData();
            frmi.SetTemplate(templateFile, Path.Combine(Application.StartupPath, templateFile));
            // The import form calls ExcelData_OnDataSave once for each data row and raises
            // OnRefreshData to reload this grid.
            frmi.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            frmi.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frmi.ShowDialog();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            LoadData();
        }

        private bool ExcelData_OnDataSave(DataRow dr)
        {
            // A blank customer name makes the row return false without raising an error.
            string customername = dr["单位名称"].ToString();
            if (string.IsNullOrEmpty(customername))
            {
                return false;
            }

            CustomerInfo cusinst = BLLFactory<Customer>.Instance.FindByName(customername);
            if (cusinst == null)
            {
                // An unknown customer name throws instead of returning false, so the failure
                // carries the missing name.
                throw new ArgumentException(string.Format("系统中不存在名称为{0}的客户", customername));
            }

            bool flag = false;
            DateTime dtTime;
            DateTime dtDefault = Convert.ToDateTime("1900-01-01");
            InvoiceInfo currentInvoice = new InvoiceInfo();
            currentInvoice.Customer_ID = cusinst.ID;
            currentInvoice.HandNo = dr["手结号"].ToString();
            currentInvoice.InvoiceCode = dr["发票号"].ToString();
            currentInvoice.InvoiceNo = dr["发票号码"].ToString();
            currentInvoice.InvoiceTitle = dr["抬头"].ToString();
            currentInvoice.ItemName = dr["项目"].ToString();
            // The amount is converted from text with ToDecimal and a 0m argument.
            currentInvoice.TotalMoney = dr["金额"].ToString().ToDecimal(0m);

            // The invoice date is set only when the text parses and is later than the 1900-01-01
            // default; otherwise the date already in the new InvoiceInfo is kept.
            bool flag2 = DateTime.TryParse(dr["开票日期"].ToString(), out dtTime);
            if (flag2 && dtTime > dtDefault)
            {
                currentInvoice.InvoiceDate = dtTime;
            }

            currentInvoice.InvoiceMan = dr["操作员"].ToString();
            currentInvoice.Status = dr["状态"].ToString();
            currentInvoice.ReceiveAddress = dr["地址"].ToString();
            currentInvoice.ReceiveZipCode = dr["邮编"].ToString();
            currentInvoice.ReceiveMan = dr["联系人"].ToString();
            currentInvoice.ReceiveMobile = dr["手机"].ToString();
            currentInvoice.ReceivePhone = dr["电话"].ToString();
            currentInvoice.Seq = dr["顺序"].ToString();
            currentInvoice.Note = dr["备注"].ToString();

            // Creator, creation time, department and company come from the logged-in user, not
            // from the spreadsheet.
            currentInvoice.Creator = LoginUserInfo.ID.ToString();
            currentInvoice.CreateTime = DateTime.Now;
            currentInvoice.Dept_ID = LoginUserInfo.DeptId;
            currentInvoice.Company_ID = LoginUserInfo.CompanyId;

            // The business object's Insert result is returned as this row's outcome to the import
            // form.
            flag = BLLFactory<Invoice>.Instance.Insert(currentInvoice);
            return flag;
        }
        #endregion

        #region 工具栏
        /// <summary>
        /// 显示或隐藏工具栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dropdownMenuTattachment_Click(object sender, EventArgs e)
        {
            // Flips the toolbar between shown and hidden each time the menu item is clicked.
            this.bar2.Visible = !this.bar2.Visible;
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the stored condition makes GetConditionSql fall back to the customer
            // filter.
            this._CurrentCondition = null;
            this.LoadData();
        }

        private void dlg_ConditionChanged(SearchCondition sc)
        {
            // Stores the advanced search condition so LoadData, export and later reloads all use
            // it until it is cleared again.
            _CurrentCondition = sc;
            LoadData();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The search form is created only once and reused, which keeps earlier input and stops
            // the ConditionChanged handler from being attached more than once.
            if (_FrmSearch == null)
            {
                _FrmSearch = new FrmAdvanceSearch();
                // The search form receives the same column list and aliases that LoadData uses for
                // the grid, plus the field types of the Invoice table.
                _FrmSearch.FieldTypeTable = BLLFactory<Invoice>.Instance.GetFieldTypeList();
                _FrmSearch.ColumnNameAlias = BLLFactory<Invoice>.Instance.GetColumnNameAlias();
                _FrmSearch.DisplayColumns = "Customer_ID,HandNo,InvoiceCode,InvoiceNo,InvoiceTitle,ItemName,TotalMoney,InvoiceDate,InvoiceMan,Status,ReceiveAddress,ReceiveZipCode,ReceiveMan,ReceiveMobile,ReceivePhone,Seq,Note";
                _FrmSearch.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }

            _FrmSearch.ShowDialog();
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the same plain search as the search button, which also clears
            // any advanced condition.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        #endregion
    }
}
