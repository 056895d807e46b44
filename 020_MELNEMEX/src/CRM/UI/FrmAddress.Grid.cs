/*
 * Drives the address list screen: the constructor hooks a paging grid control's events to handlers
 * here, and attaches edit/view, add and delete only when the user holds the matching ADDRESS_
 * function codes. Refresh, page change, delete and saves in the edit dialog all end in LoadData,
 * so the grid is reloaded rather than patched. Grid display events format date and user columns,
 * and column widths are reset each time the data source changes. Export fetches the full query
 * result from GetSelectResultSQL, not just the current page.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Model;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Security.UI;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 地址窗体界面类,实现数据的CRUD操作
    /// </summary>
    public partial class FrmAddress : BaseDock
    {
        #region Contructor...
        public FrmAddress()
        {
            InitializeComponent();
            InitDictItem();

            // Page change, export and refresh are wired regardless of permissions; whether export
            // is offered is set below through ShowExportButton.
            this.pagerControl.OnPageChanged += new EventHandler(this.gridViewPager1_OnPageChanged);
            this.pagerControl.OnStartExport += new EventHandler(this.gridViewPager1_OnExprotAllClick);
            // Either edit or view permission opens the same edit dialog, which receives the
            // function dictionary through InitFunction.
            if (HasFunction("ADDRESS_EDIT") || HasFunction("ADDRESS_VIEW"))
            {
                this.pagerControl.OnEditSelected += new EventHandler(this.gridViewPager1_OnEditSelected);
            }
            if (HasFunction("ADDRESS_ADD"))
            {
                this.pagerControl.OnAddNew += new EventHandler(this.gridViewPager1_OnAddNew);
            }
            if (HasFunction("ADDRESS_DELETE"))
            {
                this.pagerControl.OnDeleteSelected += new EventHandler(this.gridViewPager1_OnDeleteSelected);
            }
            this.pagerControl.OnRefresh += new EventHandler(this.gridViewPager1_OnRefresh);
            this.pagerControl.AppendedMenu = this.grdContextMenu;
            this.pagerControl.ShowLineNumber = true;
            this.pagerControl.BestFitColumnWith = false;
            this.pagerControl.gridView1.DataSourceChanged += new EventHandler(this.gridView1_DataSourceChanged);
            this.pagerControl.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.pagerControl.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);

            // Every control in the search layout gets the key-up handler, so keys pressed in any
            // search field reach SearchControl_KeyUp.
            foreach (Control control in this.layoutControl3.Controls)
            {
                control.KeyUp += new KeyEventHandler(this.SearchControl_KeyUp);
            }

            // The company add/edit button is gated by ADDRESS_ADD rather than a separate code.
            this.btnCompanyAddEdit.Enabled = HasFunction("ADDRESS_ADD");
            this.btnImport.Enabled = HasFunction("ADDRESS_IMPORT");
            bool canExport = HasFunction("ADDRESS_EXPORT");
            this.btnExport.Enabled = canExport;
            this.pagerControl.ShowExportButton = canExport;
        }
        #endregion

        #region Override BaseDock Function 
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Dates on or before 1900-1-1 are shown blank; later values lose their time part and
            // show only year-month-day.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                // A null value keeps the grid's default text, and the early return also skips the
                // user-name branch below.
                if (e.Value == null)
                {
                    return;
                }
                if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                {
                    e.DisplayText = "";
                }
                else
                {
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                }
                return;
            }
            // These three columns hold user identifiers; only the display text becomes the full
            // name from SecurityHelper, while the cell value stays the identifier.
            if (e.Column.FieldName == "Reserver4" || e.Column.FieldName == "Reserver3" || e.Column.FieldName == "Name")
            {
                if (e.Value != null)
                {
                    e.DisplayText = SecurityHelper.GetUserFullName(e.Value.ToString());
                }
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths are reset only when there are both columns and rows, so an empty page keeps
            // its current widths. Every column first gets 100, then four wider text fields get
            // 200.
            if (this.pagerControl.gridView1.Columns.Count > 0 && this.pagerControl.gridView1.RowCount > 0)
            {
                foreach (GridColumn column in this.pagerControl.gridView1.Columns)
                {
                    column.Width = 100;
                }
                SetGridColumWidth("SName", 200);
                SetGridColumWidth("Email", 200);
                SetGridColumWidth("Address", 200);
                SetGridColumWidth("Name", 200);
            }
        }

        private void SetGridColumWidth(string fieldName, int width)
        {
            // The null check lets a field name that the current data source lacks be skipped.
            GridColumn column = this.pagerControl.gridView1.Columns[fieldName];
            if (column != null)
            {
                column.Width = width;
            }
        }

        public override void FormOnLoad()
        {
            LoadPagerView();
            LoadData();
        }

        private void InitDictItem()
        {
        }

        private void gridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            LoadData();
        }

        private void gridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Answering No returns before any row is deleted.
            if (MessageDxUtil.ShowYesNoAndTips("是否进行删除操作?") == DialogResult.No)
            {
                return;
            }

            int[] rowSelected = this.pagerControl.GridView1.GetSelectedRows();
            foreach (int iRow in rowSelected)
            {
                // Each selected row's ID comes from the ID column's display text and is deleted
                // one call at a time; the grid is reloaded only once after the loop, so the
                // selected row indexes stay valid while deleting.
                string strID = this.pagerControl.GridView1.GetRowCellDisplayText(iRow, "ID");
                BLLFactory<Address>.Instance.Delete(strID);
            }
            LoadData();
        }

        private void gridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            string strID = this.pagerControl.gridView1.GetFocusedRowCellDisplayText("ID");
            // The list collects the IDs of all rows in the view in display order, so the edit
            // dialog can step between records; it is built before the focused-ID check, and an
            // empty focused ID returns without opening the dialog.
            System.Collections.Generic.List<string> idlist = new System.Collections.Generic.List<string>();
            for (int irow = 0; irow < this.pagerControl.gridView1.RowCount; irow++)
            {
                string rowID = this.pagerControl.GridView1.GetRowCellDisplayText(irow, "ID");
                idlist.Add(rowID);
            }
            if (string.IsNullOrEmpty(strID))
            {
                return;
            }
            FrmEditAddress frmManager = new FrmEditAddress();
            frmManager.ID = strID;
            frmManager.IDList = idlist;
            // Saves made inside the dialog reload the grid through OnDataSaved, and an OK result
            // reloads it once more when the dialog closes.
            frmManager.OnDataSaved += new EventHandler(this.frmManager_OnDataSaved);
            frmManager.InitFunction(LoginUserInfo, base.FunctionDict);
            if (frmManager.ShowDialog() == DialogResult.OK)
            {
                LoadData();
            }
        }

        private void frmManager_OnDataSaved(object sender, EventArgs e)
        {
            LoadData();
        }

        private void gridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // Adding from the pager reuses the add button's click handler, passing null sender and
            // arguments.
            btnAddNew_Click(null, null);
        }

        private void gridViewPager1_OnExprotAllClick(object sender, EventArgs e)
        {
            // GetSelectResultSQL supplies the current search condition, and GetList returns every
            // matching address, so the export covers all pages rather than the visible one.
            string sql = GetSelectResultSQL();
            this.pagerControl.AllToExport = MELNEMEX.Framework.ControlUtil.BLLFactory<Address>.Instance.GetList(sql);
        }

        private void gridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            LoadData();
        }
        #endregion
    }
}
