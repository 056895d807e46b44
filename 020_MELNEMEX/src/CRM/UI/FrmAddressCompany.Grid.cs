/*
 * Shows address records in a paged grid and wires the pager's grid, export, add, edit and delete
 * events in the constructor, each action gated by the user's permissions. FormOnLoad prepares the
 * company input and then loads the first page. Refresh, page changes, deletes, saves in the edit
 * dialog and an OK close of that dialog all reload through the same
 * pagerControl1_PagerPager_DataBinding call. Export fetches every record that matches
 * GetConditionSql, not only the current page. Grid events format dates and user columns and reset
 * column widths whenever new data arrives.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
namespace MELNEMEX.CRM.UI
{
    public partial class FrmAddressCompany : BaseDock
    {
        public FrmAddressCompany()
        {
            InitializeComponent();
            InitDictItem();

            #region 获取数据列表
            this.winGridViewPager1.OnPageChanged += new EventHandler(PagerPager_DataBindEvent);
            this.winGridViewPager1.OnStartExport += new EventHandler(PagerPager_ExportClick);
            // Editing is wired when the user holds either of the two permissions. Without it, the
            // pager's edit event has no handler and does nothing.
            if (this.FindPermission("Button_Edit") || this.FindPermission("Edit-UpdateLatestEditAndContactPersons"))
            {
                this.winGridViewPager1.OnEditSelected += new EventHandler(EditClick);
            }
            if (this.FindPermission("Button_Add"))
            {
                this.winGridViewPager1.OnAddNew += new EventHandler(PagerPager_AddNew);
            }
            if (this.FindPermission("Button_Delete"))
            {
                this.winGridViewPager1.OnDeleteSelected += new EventHandler(PagerPager_DeleteSelected);
            }
            // Refresh reuses the query button's handler, so it reloads with the current
            // conditions.
            this.winGridViewPager1.OnRefresh += new EventHandler(btnOk_Click);
            this.winGridViewPager1.AppendedMenu = this.contextMenuStrip1;
            this.winGridViewPager1.ShowLineNumber = true;
            this.winGridViewPager1.BestFitColumnWith = false;
            this.winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridViewPager1.gridView1.CustomColumnDisplayText +=
               new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridViewPager1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            #endregion

            // Only direct children of layoutControl1 get the key handler. Controls nested inside
            // them are not hooked.
            foreach(System.Windows.Forms.Control c in this.layoutControl1.Controls)
            {                
                c.KeyDown += new KeyEventHandler(Control_KeyDown);
            }

            #region 工具栏添加按钮
            this.btnAdd.Visible = this.FindPermission("Button_Add");
            this.btnDelete.Visible = this.FindPermission("Button_Delete");
            // The query permission controls both export buttons, the toolbar one and the pager's
            // own.
            bool btnQuery = FindPermission("Button_Query");
            this.btnExport.Visible = btnQuery;
            this.winGridViewPager1.ShowExportButton = btnQuery;
            #endregion
        }
        /// <summary>
        /// The handler is attached but changes no cell style.
        /// </summary>
        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// 格式化显示内容
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Dates on or before 1900-01-01 are shown blank. Later dates lose their time part, so
            // 2020-03-05 14:30 displays as 2020-03-05.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                string columnName = e.Column.FieldName;
                if (e.Value == null) return;
                if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-01-01"))
                {
                    e.DisplayText = "";
                }
                else
                {
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                }
            }
            else if (e.Column.FieldName == "Creator" || e.Column.FieldName == "Editor" || e.Column.FieldName == "Operator")
            {
                if (e.Value != null)
                {
                    e.DisplayText = SecurityHelper.GetUserFullName(e.Value.ToString());
                }
            }
        }
        /// <summary>
        /// 设置列宽
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths are reset only when the grid has both columns and rows, so an empty result
            // keeps the old widths. Every column gets 150, then four named columns are widened to
            // 200.
            if (this.winGridViewPager1.gridView1.Columns.Count > 0 && this.winGridViewPager1.gridView1.RowCount > 0)
            {
                foreach (GridColumn column in this.winGridViewPager1.gridView1.Columns)
                {
                    column.Width = 150;
                }
                SetGridColumWidth("Name", 200);
                SetGridColumWidth("Company", 200);
                SetGridColumWidth("Address", 200);
                SetGridColumWidth("Note", 200);
            }
        }
        /// <summary>
        /// A field name with no matching column is skipped, so the call is safe when a column is
        /// absent.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = this.winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        /// <summary>
        /// InitInputForCompany runs before the first data load.
        /// </summary>
        public override void FormOnLoad()
        {
            InitInputForCompany();
            //获取数据
            pagerControl1_PagerPager_DataBinding();
        }

        private void InitDictItem()
        {
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            //获取数据
            pagerControl1_PagerPager_DataBinding();
        }
        #region 分页数据
        void PagerPager_DataBindEvent(object sender, EventArgs e)
        {
            this.pagerControl1_PagerPager_DataBinding();
        }
        /// <summary>
        /// 导出数据
        /// </summary>
        void PagerPager_ExportClick(object sender, EventArgs e)
        {
            string whereString;
            // Export uses the same filter as the grid but fetches the whole matching list, not
            // just the visible page.
            whereString = this.GetConditionSql();
            //获取数据源
            this.winGridViewPager1.AllToExport = BLLFactory<Address>.Instance.GetDataList(whereString, null);
        }
        #endregion
        private void PagerPager_AddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }
        private void PagerPager_DeleteSelected(object sender, EventArgs e)
        {
            // Answering No cancels the delete. Nothing is removed and the grid is not reloaded.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }

            // Each selected row is deleted by its ID in a separate call. The grid reloads once,
            // after the whole loop.
            int[] rowSelected = this.winGridViewPager1.GridView1.GetSelectedRows();
            foreach (int iRow in rowSelected)
            {
                string id = (string)this.winGridViewPager1.GridView1.GetRowCellValue(iRow, "ID");
                BLLFactory<Address>.Instance.Delete(id, null);
            }
            pagerControl1_PagerPager_DataBinding();
        }
        private void EditClick(object sender, EventArgs e)
        {
            // The focused row's ID picks the record to edit. The IDs of all rows in the grid, in
            // grid order, are passed to the dialog as IDList.
            string ID = (string)this.winGridViewPager1.gridView1.GetFocusedRowCellValue("ID");
            List<string> idlist = new List<string>();
            for (int i = 0; i < this.winGridViewPager1.gridView1.RowCount; i++)
            {
                string id = (string)this.winGridViewPager1.GridView1.GetRowCellValue(i, "ID");
                idlist.Add(id);
            }
            // With no focused ID, no dialog opens.
            if (string.IsNullOrEmpty(ID))
            {
                return;
            }

            FrmEditAddress frm = new FrmEditAddress();
            frm.ID = ID;
            frm.AddressType = AddressType.公共;
            frm.IDList = idlist;
            // The grid reloads on every save raised inside the dialog and once more if the dialog
            // closes with OK.
            frm.OnDataSaved += new EventHandler(frm_OnDataSaved);
            frm.InitFunction(base.LoginUserInfo, base.FunctionDict);

            if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
            {
                pagerControl1_PagerPager_DataBinding();
            }
        }
        /// <summary>
        /// Reloads the grid after each save so it matches the stored data while the dialog is still
        /// open.
        /// </summary>
        private void frm_OnDataSaved(object sender, EventArgs e)
        {
            pagerControl1_PagerPager_DataBinding();
        }
    }
}
