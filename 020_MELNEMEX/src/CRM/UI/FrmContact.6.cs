/*
 * Shows the logged-in user's contacts in a paged grid, filtered by name, and lets the user add,
 * edit, delete, export and import them. The load handler wires the pager, grid and search
 * controls. The add, edit, delete and refresh handlers are wired only for users with the
 * "Contact/Edit" function. Page changes, refreshes, saves from the edit dialog, deletes, Enter in
 * a search field and import refreshes all end in BindData. BindData rebuilds the filter from the
 * current search text and loads one page. Export uses the same filter but fetches every matching
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Data.Common;
using System.IO;

using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmContact : BaseDock
    {
        #region 初始化
        public FrmContact()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handlers are attached before BindData runs, so the first page is already loaded under
        /// the wired pager and grid events.
        /// </summary>
        private void FrmContact_Load(object sender, EventArgs e)
        {
            this.BspMyContact.OnPageChanged += new EventHandler(BspMyContact_OnPageChanged);
            this.BspMyContact.OnStartExport += new EventHandler(BspMyContact_OnStartExport);

            // Without this function, the add, edit, delete and refresh pager events and the
            // column-width handler are never attached on this form.
            if (HasFunction("Contact/Edit"))
            {
                this.BspMyContact.OnEditSelected += new EventHandler(BspMyContact_OnEditSelected);
                this.BspMyContact.OnAddNew += new EventHandler(BspMyContact_OnAddNew);
                this.BspMyContact.OnDeleteSelected += new EventHandler(BspMyContact_OnDeleteSelected);
                this.BspMyContact.OnRefresh += new EventHandler(BspMyContact_OnRefresh);
                this.GridView2.DataSourceChanged += new EventHandler(GridView2_DataSourceChanged);                
            }
            else
            {
                this.btnImportExcelData.Enabled = false;
            }
            
            this.GridView2.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(GridView2_CustomColumnDisplayText);

            // Each control inside layoutControl1 gets the same KeyUp handler, so pressing Enter in
            // any search field re-queries.
            foreach (Control control in this.layoutControl1.Controls)
            {
                control.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }

            BindData();
        }        

        /// <summary>
        /// Only DateTime columns are reformatted, to date-only text such as "yyyy-MM-dd" with no
        /// time part. Any conversion error leaves the grid's default text.
        /// </summary>
        void GridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column == null) return;
                if (e.Column.ColumnType == typeof(DateTime))
                {
                    DateTime colValue = Convert.ToDateTime(e.Value);
                    // Values at or below the minimum date keep the grid's default display text.
                    if (colValue <= Convert.ToDateTime(DateTime.MinValue.ToString())) return;
                    e.DisplayText = colValue.ToString("yyyy-MM-dd");
                }
            }
            catch(Exception ex){}
        }

        /// <summary>
        /// Every column is reset to a width of 80, but only when the new source has both columns
        /// and rows.
        /// </summary>
        void GridView2_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.GridView2.Columns.Count > 0 && this.GridView2.RowCount > 0)
            {
                foreach (GridColumn column in this.GridView2.Columns)
                {
                    column.Width = 80;
                }
            }
        }
        #endregion


        #region GridView自定义事件

        private void BspMyContact_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void BspMyContact_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
         

        /// <summary>
        /// Each selected row's ID is read from its displayed cell text and deleted with one call
        /// per row. The grid is rebound once after the loop.
        /// </summary>
        private void BspMyContact_OnDeleteSelected(object sender, EventArgs e)
        {
            string strMessage = "您确定要删除所选择的客户信息吗？";
            if (MessageDxUtil.ShowYesNoAndTips(strMessage) == DialogResult.Yes)
            {
                int[] rowSelected = this.BspMyContact.GridView1.GetSelectedRows();
                foreach (int iRow in rowSelected)
                {
                    string ID = this.BspMyContact.GridView1.GetRowCellDisplayText(iRow, "ID");
                    BLLFactory<Contact>.Instance.Delete(ID);
                }
                BindData();
            }
        }
        #endregion

        #region Form相关事件

        private void BspMyContact_OnAddNew(object sender, EventArgs e)
        {
            FrmContactEdit frmCommon = new FrmContactEdit();
            // Saving in the dialog raises OnDataSaved, which reloads the grid through BindData.
            frmCommon.OnDataSaved += new EventHandler(frmCommon_OnCustomerSaved);

            frmCommon.ShowDialog();
        }

        private void BspMyContact_OnEditSelected(object sender, EventArgs e)
        {
            // Editing uses the focused row, not the selection. An empty ID opens nothing.
            string ID = this.BspMyContact.GridView1.GetFocusedRowCellDisplayText("ID");
            if (!string.IsNullOrEmpty(ID))
            {
                FrmContactEdit frmCommon = new FrmContactEdit();
                frmCommon.DataId = ID;
                frmCommon.OnDataSaved += new EventHandler(frmCommon_OnCustomerSaved);
                
                frmCommon.ShowDialog();
                
            }
        }
        #endregion 


        #region 客戶資料事件

        private void frmCommon_OnCustomerSaved(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion        

        /// <summary>
        /// Combines a Like match on the trimmed name text with an exact match on the creator ID.
        /// The keyword "Where" is removed before the result is returned, so callers receive only
        /// the condition text.
        /// </summary>
        private string GetConditionSql()
        {
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("Name", this.txtName.Text.Trim(), SqlOperator.Like);
            condition.AddCondition("Creator", this.LoginUserInfo.ID, SqlOperator.Equal);
            return condition.BuildConditionSql().Replace("Where", "");
        }

        private void BindData()
        {
            string where = GetConditionSql();
            // PagerInfo carries the current page position, and the returned page replaces the
            // pager's data source.
            this.BspMyContact.DataSource = BLLFactory<Contact>.Instance.FindWithPager(where, this.BspMyContact.PagerInfo);
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindData();
            }
        }

        private void BspMyContact_OnStartExport(object sender, EventArgs e)
        {
            string where = GetConditionSql();
            // Export receives all rows matching the current filter, not just the visible page.
            this.BspMyContact.AllToExport = BLLFactory<Contact>.Instance.FindToDataTable(where);
        }

        #region 导入 联系人

        private void btnImportExcelData_Click(object sender, EventArgs e)
        {
            // The template name comes from the runtime type, for example "FrmContact.xls" in the
            // Template folder under the startup path.
            string templateFile = string.Format("{0}.xls", this.GetType().Name);
            string strPath = Path.Combine(Application.StartupPath, @"Template\" + templateFile);

            FrmImportExcelData frmImport = new FrmImportExcelData();
            frmImport.SetTemplate(templateFile, strPath);
            frmImport.OnDataSave += new FrmImportExcelData.SaveDataHandler(frmImport_OnDataSave);
            frmImport.OnRefreshData += new EventHandler(frmImport_OnRefreshData);
            // The import window is shown modelessly, so this form stays usable while it is open.
            frmImport.Show();
        }

        void frmImport_OnRefreshData(object sender, EventArgs e)
        {
            // An import refresh reuses the pager refresh path, which calls BindData.
            BspMyContact_OnRefresh(sender, e);
        }

        void frmImport_OnDataSave(System.Data.DataRow drSave)
        {
        }

        #endregion 
    }
}
