/*
 * Lists contacts in a paged DevExpress grid on a dockable form. The constructor attaches the
 * pager's refresh, page-change and export handlers unconditionally, and attaches the edit, add and
 * delete handlers only when HasFunction grants the matching function code. Refresh, page change,
 * delete and saved edits all end in LoadData. Column display text turns dates, customer IDs and
 * user IDs into readable values. Export takes its rows from GetConditionSql's filter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.UI;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmContact : Framework.BaseUI.BaseDock
    {
        #region Public Constructors

        public FrmContact()
        {
            InitializeComponent();
            InitDictItem();

            winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            // Holding either the Edit or the View code is enough to attach the edit handler, so
            // read-only users can still open FrmEditContact.
            if (HasFunction("Contact/Edit") || HasFunction("Contact/View"))
            {
                winGridViewPager1.OnEditSelected += new EventHandler(mnuEdit_Click);
            }
            if (HasFunction("Contact/Add"))
            {
                winGridViewPager1.OnAddNew += new EventHandler(winGridViewPager1_OnAddNew);
            }
            if (HasFunction("Contact/Delete"))
            {
                winGridViewPager1.OnDeleteSelected += new EventHandler(winGridViewPager1_OnDeleteSelected);
            }
            winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            winGridViewPager1.AppendedMenu = contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
            // The DataSourceChanged handler resets column widths after each data load.
            winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridViewPager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);

            // Every control in the search panel gets a KeyUp handler, so new search controls are
            // picked up without extra wiring.
            foreach (Control control in panelSearch.Controls)
            {
                control.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }

            this.btnImport.Enabled = HasFunction("grid");
            this.btnNew.Enabled = HasFunction("ButtonCreate");
            // One flag drives two controls: the toolbar export button and the pager's own export
            // button.
            bool canExport = HasFunction("btnImportConcat");
            this.btnExport.Enabled = canExport;
            winGridViewPager1.ShowExportButton = canExport;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// 窗体载入时执行
        /// </summary>
        public override void FormOnLoad()
        {
            // Focus is set before the first load.
            ActionGetFocus();
            LoadData();
        }

        #endregion

        #region Private Methods

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value == null)
                {
                    return;
                }
                // Dates on or before 1900-01-01 show as blank. For example, 1899-12-31 shows as
                // "", while a later value shows as yyyy-MM-dd with the time dropped.
                if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-01-01"))
                {
                    e.DisplayText = "";
                }
                else
                {
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                }
            }
            else if (e.Column.FieldName == "Customer_ID")
            {
                if (e.Value == null)
                {
                    return;
                }
                // The customer name is looked up through the Customer BLL for every cell that is
                // drawn, rather than cached.
                e.DisplayText = BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomerName(e.Value.ToString(), null);
            }
            else if (e.Column.FieldName == "Creator" || e.Column.FieldName == "Editor" || e.Column.FieldName == "Owner")
            {
                if (e.Value == null)
                {
                    return;
                }
                // Creator, Editor and Owner hold user IDs. They are shown as full names.
                e.DisplayText = SecurityHelper.GetUserFullName(e.Value.ToString());
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // When the grid has no columns or no rows, the current widths are kept.
            if (winGridViewPager1.gridView1.Columns.Count <= 0 || winGridViewPager1.gridView1.RowCount <= 0)
            {
                return;
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn xi in winGridViewPager1.gridView1.Columns)
            {
                // Every column is reset to 100. Address and Note are then widened to 200. A field
                // missing from the grid is skipped by SetGridColumWidth.
                xi.Width = 100;
            }
            SetGridColumWidth("Address", 200);
            SetGridColumWidth("Note", 200);
        }

        private void SetGridColumWidth(string fieldName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = winGridViewPager1.gridView1.Columns.ColumnByFieldName(fieldName);
            if (column == null)
            {
                return;
            }
            column.Width = width;
        }

        private void InitDictItem()
        {
        }

        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Answering No cancels the deletion before any row is touched.
            if (MessageDxUtil.ShowYesNoAndTips("确定删除选定的记录吗？") == DialogResult.No)
            {
                return;
            }

            int[] rowSelected = winGridViewPager1.gridView1.GetSelectedRows();
            foreach (int index in rowSelected)
            {
                // The ID comes from the cell's display text. Rows are deleted one call at a time,
                // and the grid is reloaded once after the loop.
                string id = winGridViewPager1.gridView1.GetRowCellDisplayText(index, "ID");
                BLLFactory<MELNEMEX.CRM.BLL.Contact>.Instance.Delete(id, null);
            }
            LoadData();
        }

        private void mnuEdit_Click(object sender, EventArgs e)
        {
            string ID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> IDList = new List<string>();
            // IDList holds the ID of every row in the grid, in grid order, and goes to the edit
            // form with the focused ID.
            for (int i = 0; i < winGridViewPager1.gridView1.RowCount; i++)
            {
                string Id = winGridViewPager1.gridView1.GetRowCellDisplayText(i, "ID");
                IDList.Add(Id);
            }

            // With no focused row the ID is empty and no form opens.
            if (string.IsNullOrEmpty(ID))
            {
                return;
            }

            FrmEditContact frm = new FrmEditContact();
            frm.ID = ID;
            frm.IDList = IDList;
            // The grid reloads on OnDataSaved and again if the dialog returns OK, so one save can
            // trigger two loads.
            frm.OnDataSaved += new EventHandler(frm_OnDataSaved);
            frm.InitFunction(this.LoginUserInfo, this.FunctionDict);
            if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
            {
                LoadData();
            }
        }

        private void frm_OnDataSaved(object sender, EventArgs e)
        {
            LoadData();
        }

        private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // The pager's add action reuses the toolbar handler, passing a null sender and null
            // arguments.
            btnAddNew_Click(null, null);
        }

        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            string where = GetConditionSql();
            // Export loads the whole result set for the current filter without paging, not only
            // the visible page.
            winGridViewPager1.AllToExport = BLLFactory<MELNEMEX.CRM.BLL.Contact>.Instance.FindToDataTable(where, null);
        }

        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            LoadData();
        }

        #endregion
    }
}
