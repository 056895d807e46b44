/*
 * Shows after-sale service records in a paged DevExpress grid and lets the user search, add,
 * modify, delete, import from Excel and export to Excel. Three fields hold the shared query state:
 * the display column list, the hidden column list and the SQL condition, and every reload passes
 * through RefreshData, which reads them. The quick search sets the condition through the sqlQuery1
 * CreateCondition event, and the advanced search dialog sets it through its ConditionChanged
 * event. Edit forms report back through OnDataSaved, and the Excel import control through
 * OnDataSave and OnRefreshData. The import and the export use the same fourteen Chinese header
 * names, so an exported file can be imported again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.WinControlUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 售后服务记录管理窗体
    /// </summary>
    public partial class FrmAfterSell : BaseDock
    {
        #region 成员变量

        /// <summary>
        /// Comma-separated list of the fields that each InitDataTableGrid call loads; the advanced
        /// search dialog can replace it.
        /// </summary>
        private string mDisplayColumns = "ID,Customer,HandNo,Contact,ContactPhone,ContactMobile,Category,Title,Content,Note,Operator,OperateDate,Status,Satisfaction,Customer_ID,Suggestion,Creator,CreateTime,Company_ID,Dept_ID";
        /// <summary>
        /// Columns the advanced search dialog should hide; only the dialog's ConditionChanged event
        /// changes it.
        /// </summary>
        private string mHideColumns = "";
        /// <summary>
        /// Current WHERE condition text, built by the quick search or taken from the advanced
        /// search, and reused by RefreshData.
        /// </summary>
        private string mConditonSql = "";

        public FrmAfterSell()
        {
            // The handler is attached after InitializeComponent so that sqlQuery1 exists, and
            // before any query can run.
            InitializeComponent();
            sqlQuery1.CreateCondition += new EventHandler(sqlQuery1_CreateCondition);
            // Assembly-qualified type name that tells the pager which entity type the rows belong
            // to.
            dataPager1.EntityName = "MELNEMEX.CRM.Entity.AfterSellInfo, MELNEMEX.CRM.Entity";
            winGridViewPager1.GridView1.OptionsBehavior.Editable = false;

            // Widths are set by field name, so these lines depend on the grid having columns named
            // Status, Satisfaction, Content, Note and CreateTime.
            winGridViewPager1.GridView1.Columns.ColumnByFieldName("Status").Width = 50;
            winGridViewPager1.GridView1.Columns.ColumnByFieldName("Satisfaction").Width = 75;

            winGridViewPager1.GridView1.Columns.ColumnByFieldName("Content").Width = 200;
            winGridViewPager1.GridView1.Columns.ColumnByFieldName("Note").Width = 150;
            winGridViewPager1.GridView1.Columns.ColumnByFieldName("CreateTime").Width = 130;

            //绑定数据字典
            ///<remarks>绑定数据字典，两个参数：控件名称，和字典名称</remarks>
            ComboBoxEdit comboBoxStatus = winForm.GetControlByName("dlStatus") as ComboBoxEdit;
            // Fills the status dropdown from the dictionary entry named AfterSellService, so the
            // options come from stored data and not from code.
            comboBoxStatus.BindDictItems("AfterSellService");
            // Gives the grid rows a random background color each time the form opens.
            BindColor(Color.White);
        }

        /// <summary>
        /// Palette for BindColor, filled on the first call only and kept for the life of the form.
        /// </summary>
        List<Color> colors = new List<Color>();
        /// <summary>
        /// 设置背景
        /// </summary>
        private void BindColor(Color color)
        {

            // The count check fills the list only once, so later calls do not add the same eight
            // colors again.
            if (colors.Count == 0)
            {
                colors.Add(Color.FromArgb(177, 214, 188));
                colors.Add(Color.FromArgb(204, 232, 207));
                colors.Add(Color.FromArgb(190, 221, 242));
                colors.Add(Color.FromArgb(181, 203, 221));
                colors.Add(Color.FromArgb(242, 220, 219));
                colors.Add(Color.FromArgb(255, 234, 235));
                colors.Add(Color.FromArgb(252, 213, 180));
                colors.Add(Color.FromArgb(255, 242, 204));

            }
            // Random.Next has an exclusive upper bound, so with eight colors the index runs from 0
            // to 7 and always names a color in the list.
            int index = new Random().Next(0, colors.Count);
            // Row and OddRow get the same color, so all rows share one background instead of
            // alternating.
            winGridViewPager1.GridView1.Appearance.Row.BackColor = colors[index];
            winGridViewPager1.GridView1.Appearance.OddRow.BackColor = colors[index];
        }
        /// <summary>
        /// 默认条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void sqlQuery1_CreateCondition(object sender, EventArgs e)
        {
            // Builds the quick search condition from the input boxes, stores it in mConditonSql
            // for later refreshes, and loads the grid with it straight away.
            SearchCondition searchCondition = new SearchCondition();
            if (iptCustomer.Text != null)
            {
                Customer client = new Customer();
                // The customer is looked up by the typed name; if no customer matches, no customer
                // filter is added and the search is not narrowed by customer.
                CustomerInfo customerInfo = client.FindByName(iptCustomer.Text);
                if (customerInfo != null)
                {
                    searchCondition.AddCondition("Customer_ID", customerInfo.ID, SqlOperator.Equal);
                }
            }
            // Hand number and contact are filtered only when the box holds more than whitespace,
            // and each uses a Like match rather than an exact one.
            if (iptHandNo.Text.Trim() != "")
            {
                searchCondition.AddCondition("HandNo", iptHandNo.Text, SqlOperator.Like);
            }
            if (iptContact.Text.Trim() != "")
            {
                searchCondition.AddCondition("Contact", iptContact.Text, SqlOperator.Like);
            }
            // Adds the CreateTime range taken from the two date pickers.
            searchCondition.AddDateCondition("CreateTime", dtpFrom, dptTo);
            mConditonSql = searchCondition.BuildConditionSql();
            // The condition string is kept in mConditonSql, so RefreshData can reuse it without
            // building it again.
            winGridViewPager1.InitDataTableGrid(mDisplayColumns, mConditonSql, false);
        }
        #endregion

        #region 方法


        /// <summary>
        /// 刷新显示数据
        /// </summary>
        private void RefreshData()
        {
            // Every occurrence of the text CreateTime in the condition gets the tbSale prefix,
            // e.g. "CreateTime >= '...'" becomes "tbSale.CreateTime >= '...'", before the grid
            // reloads with the current display columns.
            string conditionSql = mConditonSql.Replace("CreateTime", "tbSale.CreateTime");
            winGridViewPager1.InitDataTableGrid(mDisplayColumns, conditionSql, false);
        }

        #region 导入Excel相关方法
        /// <summary>
        ///  点击数据模板下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnDownLoadExecel_Click(object sender, EventArgs e)
        {
            // Registers the template name and file path with the import control; the path is
            // relative to the program's startup folder.
            imtExcel.SetTemplate("AfterSell", Path.Combine(Application.StartupPath, @"Template\CRM\AfterSellTemplate.xls"));

        }

        /// <summary>
        /// 点击数据导入按钮，执行导入处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnSave_Click(object sender, EventArgs e)
        {
            // The handlers are removed before they are added, so clicking again does not attach
            // them twice and each imported row is saved only once.
            imtExcel.OnDataSave -= imtExcel_OnDataSave;
            imtExcel.OnRefreshData -= imtExcel_OnRefreshData;
            imtExcel.OnDataSave += new FrmImportExcelData.SaveDataHandler(imtExcel_OnDataSave);//数据保存
            imtExcel.OnRefreshData += new EventHandler(imtExcel_OnRefreshData);//数据刷新
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void imtExcel_OnRefreshData(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// 数据保存
        /// </summary>
        /// <param name="rowData"></param>
        /// <returns></returns>
        bool imtExcel_OnDataSave(System.Data.DataRow rowData)
        {
            // Called by the import control for each Excel row. It returns true only when the
            // customer name matches an existing customer and the BLL insert succeeds; otherwise
            // the row is skipped and false is returned.
            Customer client = new Customer();
            AfterSell bll = new AfterSell();
            AfterSellInfo afterInfo = new AfterSellInfo();
            //用客户名称查找客户编号
            CustomerInfo customerInfo = client.FindByName(rowData["客户名称"].ToString());
            if (customerInfo != null)
            {
                afterInfo.Customer_ID = customerInfo.ID;
                // The import header names must match the names written by BuildToExcelTable, or
                // indexing rowData by a missing name fails.
                afterInfo.HandNo = rowData["手机号码"].ToString();
                afterInfo.Contact = rowData["联系人"].ToString();
                afterInfo.ContactPhone = rowData["联系座机"].ToString();
                afterInfo.ContactMobile = rowData["联系手机"].ToString();
                afterInfo.Category = rowData["类别"].ToString();
                afterInfo.Title = rowData["标题"].ToString();
                afterInfo.Content = rowData["内容"].ToString();
                afterInfo.Note = rowData["备注"].ToString();
                afterInfo.Operator = rowData["操作员"].ToString();
                DateTime operateDate;
                // OperateDate is set only when the cell parses as a date later than
                // DateTime.MinValue; a blank or bad cell leaves the entity's default value.
                if (DateTime.TryParse(rowData["操作时间"].ToString(), out operateDate) && operateDate > DateTime.MinValue)
                {
                    afterInfo.OperateDate = operateDate;
                }
                afterInfo.Status = rowData["状态"].ToString();
                // Satisfaction text is converted to decimal, with 0 passed as the fallback value.
                afterInfo.Satisfaction = rowData["满意度"].ToString().ToDecimal(0);
                afterInfo.Suggestion = rowData["客户建议"].ToString();

                // Audit fields come from the logged-in user and the current clock, not from the
                // spreadsheet.
                afterInfo.Creator = this.LoginUserInfo.ID.ToString();
                afterInfo.CreateTime = DateTime.Now;
                afterInfo.Dept_ID = this.LoginUserInfo.DeptId;
                afterInfo.Company_ID = this.LoginUserInfo.CompanyId;
                

                return bll.Add(afterInfo);
            }

            return false;
        }


        /// <summary>
        /// 窗体关闭前，释放资源
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            // Removing the handlers stops the import control from calling into this form after it
            // has closed.
            if (imtExcel != null)
            {
                imtExcel.OnDataSave -= imtExcel_OnDataSave;
                imtExcel.OnRefreshData -= imtExcel_OnRefreshData;
            }

            base.OnClosed(e);
        }

        /// <summary>
        /// 导出到Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuItemExportExcel_Click(object sender, EventArgs e)
        {
            // The table is built before the file dialog opens; if the user cancels, SaveExcel
            // returns an empty name and nothing is written.
            System.Data.DataTable table = BuildToExcelTable();
            string excelFileName = FileDialogHelper.SaveExcel(this.Text);
            if (excelFileName != "")
            {
                ExcelHelper excelHelper = new ExcelHelper("AfterSell");
                if (excelHelper.ExportToExcel(excelFileName, table))
                {
                    // On a successful export the file is opened with the program associated with
                    // its file type.
                    System.Diagnostics.Process.Start(excelFileName);
                }
            }
        }

        /// <summary>
        /// 将当前视图中的数据，填充到要输出的表结构中
        /// </summary>
        /// <returns></returns>
        private System.Data.DataTable BuildToExcelTable()
        {
            // Column names match the import header names in imtExcel_OnDataSave, so the exported
            // sheet fits the import format.
            System.Data.DataTable table = DataTableHelper.CreateTable("客户名称,手机号码,联系人,联系座机,联系手机,类别,标题,内容,备注,操作员,操作时间,状态,满意度,客户建议");

            winGridViewPager1.GridView1.OptionsBehavior.Editable = false;
            // Only the selected rows are exported; with no rows selected the table has headers and
            // no rows.
            foreach (int rowID in this.winGridViewPager1.GridView1.GetSelectedRows())
            {
                System.Data.DataRow row = table.NewRow();

                // Display text is copied, so the sheet holds the formatted values shown in the
                // grid, including the customer name instead of Customer_ID.
                row["客户名称"] = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowID, "Customer");
                row["手机号码"] = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowID, "HandNo");
                row["联系人"] = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowID, "Contact");
                row["联系座机"] = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowID, "ContactPhone");
                row["联系手机"] = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowID, "ContactMobile");
                row["类别"] = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowID, "Category");
                row["标题"] = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowID, "Title");
                row["内容"] = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowID, "Content");
                row["备注"] = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowID, "Note");
                row["操作员"] = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowID, "Operator");
                row["操作时间"] = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowID, "OperateDate");
                row["状态"] = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowID, "Status");
                row["满意度"] = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowID, "Satisfaction");
                row["客户建议"] = this.winGridViewPager1.GridView1.GetRowCellDisplayText(rowID, "Suggestion");
                
                table.Rows.Add(row);
            }

            return table;
        }
        #endregion

        #endregion

        #region 事件


        private void FrmAfterSell_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiQuery_ItemClick(object sender, EventArgs e)
        {
            // Reloads with the stored condition; the quick search condition itself is rebuilt only
            // when sqlQuery1 raises CreateCondition.
            RefreshData();
        }

        /// <summary>
        /// 添加方法 打开弹窗
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiAdd_ItemClick(object sender, EventArgs e)
        {

            // Each click opens a new edit form as a document tab, passes in the login user, and
            // subscribes to OnDataSaved so that a save refreshes this grid.
            FrmAfterSell_Edit frmAfterSell_Edit = new FrmAfterSell_Edit();
            frmAfterSell_Edit.LoginUserInfo = this.LoginUserInfo;
            frmAfterSell_Edit.OnDataSaved += new EventHandler(frmAfterSell_Edit_OnDataSaved);
            this.AddFormToDocument(frmAfterSell_Edit, "售后服务");
            frmAfterSell_Edit.ShowAdd();
        }

        /// <summary>
        /// 保存之后，会触发该事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmAfterSell_Edit_OnDataSaved(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// 修改方法 打开弹窗
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiModify_ItemClick(object sender, EventArgs e)
        {
            // Returns without a message when no row key is selected.
            if (this.winGridViewPager1.GetSelectedKeyValue().ToString() == "")
            {
                return;
            }
            FrmAfterSell_Edit frmAfterSell_Edit = new FrmAfterSell_Edit();
            frmAfterSell_Edit.LoginUserInfo = this.LoginUserInfo;
            frmAfterSell_Edit.OnDataSaved += new EventHandler(frmAfterSell_Edit_OnDataSaved);
            this.AddFormToDocument(frmAfterSell_Edit, "售后服务");
            frmAfterSell_Edit.ShowModify(this.winGridViewPager1.GetSelectedKeyValue().ToString());

        }

        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiDelete_ItemClick(object sender, EventArgs e)
        {
            // With no selection the user gets an error message; otherwise each selected row is
            // deleted after one confirmation.
            if (winGridViewPager1.HasSelectedRows )
            {
                if (MessageDxUtil.ShowYesNoAndTips("确实要删除所选的信息？") == DialogResult.Yes)
                {
                    AfterSell bllAfterSell = new AfterSell();
                    foreach (int rowHandle in winGridViewPager1.GridView1.GetSelectedRows())
                    {
                        // Negative row handles are skipped, since in the DevExpress grid they mark
                        // group rows rather than data rows.
                        if (rowHandle >= 0)
                        {
                            // The key is read as the display text of the key field and passed to
                            // the BLL delete one row at a time.
                            string ID = winGridViewPager1.GridView1.GetRowCellDisplayText(rowHandle, winGridViewPager1.KeyFieldName);                           
                            bllAfterSell.Delete(ID);                           
                        }
                    }
                   
                    // The grid reloads once, after all deletes, rather than after each row.
                    RefreshData();
                    
                }
            }
            else
            {
                MessageDxUtil.ShowError("请选中行");
                return;
            }
        }        
       
        /// <summary>
        /// 在当前选择的记录上，快速修改与显示其中的详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiViewModify_ItemClick(object sender, EventArgs e)
        {
            // The guard checks the selected key, but the form below opens the focused row's key,
            // which is read separately.
            if (this.winGridViewPager1.GetSelectedKeyValue().ToString() == "")
            {
                return;
            }
            FrmAfterSell_Edit frmAfterSell_Edit = new FrmAfterSell_Edit();
            frmAfterSell_Edit.LoginUserInfo = this.LoginUserInfo;
            frmAfterSell_Edit.OnDataSaved += new EventHandler(frmAfterSell_Edit_OnDataSaved);
            this.AddFormToDocument(frmAfterSell_Edit, "售后服务");
            frmAfterSell_Edit.ShowModify(this.winGridViewPager1.GridView1.GetFocusedRowCellDisplayText(winGridViewPager1.KeyFieldName));
        }

        /// <summary>
        /// 打开高级查询窗体的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiShowSearch_ItemClick(object sender, EventArgs e)
        {
            // Opens the advanced search dialog with the current column settings and the entity's
            // field type list.
            FrmAdvanceSearch searchForm = new FrmAdvanceSearch();
            // The dialog's DisplayColumns is filled from the grid's fields only when
            // mDisplayColumns is empty.
            if (mDisplayColumns == "")
            {
                mDisplayColumns = winGridViewPager1.GetAllFieldName();
                searchForm.DisplayColumns = mDisplayColumns;
            }
            searchForm.HideColumns = mHideColumns;
            searchForm.FieldTypeTable = (new AfterSell()).GetFieldTypeList();
            // ConditionChanged applies the new columns and condition and reloads the grid at once;
            // the OK branch below only stores the values.
            searchForm.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(searchForm_ConditionChanged);
            if (searchForm.ShowDialog() == DialogResult.OK)
            {
                mDisplayColumns = searchForm.DisplayColumns;
                mConditonSql = searchForm.FilterString;
            }
        }

        /// <summary>
        /// Copies the dialog's columns, hidden columns and filter into the form's query state, then
        /// reloads the grid with them.
        /// </summary>
        void searchForm_ConditionChanged(object sender, ConditionChangedEventArgs args)
        {
            this.mDisplayColumns = args.DisplayColumns;
            this.mHideColumns = args.HideColumns;
            this.mConditonSql = args.FilterString;
            this.RefreshData();
        }


        /// <summary>
        /// 明细记录的双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvSelfGrid_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row opens the same modify form as the modify command, for the
            // selected key.
            if (this.winGridViewPager1.GetSelectedKeyValue().ToString() == "")
            {
                return;
            }
            FrmAfterSell_Edit frmAfterSell_Edit = new FrmAfterSell_Edit();
            frmAfterSell_Edit.LoginUserInfo = this.LoginUserInfo;
            frmAfterSell_Edit.OnDataSaved += new EventHandler(frmAfterSell_Edit_OnDataSaved);

            this.AddFormToDocument(frmAfterSell_Edit, "售后服务");
            frmAfterSell_Edit.ShowModify(this.winGridViewPager1.GetSelectedKeyValue().ToString());
        }

        #endregion

        #region 辅助方法
        #endregion



        #region 窗口事件
        /// <summary>
        /// 摁回车键，触发查询功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAfterSell_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pressing Enter runs the same reload as the query command; the null arguments are
            // fine because that handler does not read them.
            if (e.KeyCode == Keys.Enter)
            {
                bbiQuery_ItemClick(null, null);
            }
        }
        #endregion //窗口事件

        #region 菜单事件
        #endregion    //菜单事件
    }
}
