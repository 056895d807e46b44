/*
 * Lists file data records in a docked, paged grid. The constructor wires pager and grid events,
 * attaching edit, add and delete only when HasFunction grants the matching right. FormOnLoad runs
 * InitForm and then reSearcher to fill the grid. Page changes, refresh, delete, and a save or OK
 * from the edit dialog all call reSearcher again. Cells show resolved names and trimmed dates only
 * at display time, while export builds its own table from GetCondition with customer names written
 * into it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Dictionary;
using MELNEMEX.Dictionary.IBLL;
using MELNEMEX.Security;
using MELNEMEX.CRM.IBLL;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Model;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmFileData : BaseDock
    {
        #region FrmFileData Loading 加载
        public FrmFileData()
        {
            // InitDictItem must come after InitializeComponent, which creates cbStat.
            InitializeComponent();
            InitDictItem();

            this.pager.OnPageChanged += new EventHandler(Pager_AfterPageChanged);
            this.pager.OnStartExport += new EventHandler(Pager_OnStartExport);
            // A user with only the view right still opens the edit dialog; what that dialog allows
            // is decided by the FunctionDict passed to InitFunction.
            if (HasFunction("FileData/Edit") || HasFunction("FileData/View"))
            {
                this.pager.OnEditSelected += new EventHandler(btnEdit_Click);
            }
            if (HasFunction("FileData/Add"))
            {
                this.pager.OnAddNew += new EventHandler(Pager_OnAddNew);
            }
            if (HasFunction("FileData/Delete"))
            {
                this.pager.OnDeleteSelected += new EventHandler(btnRemove_Click);
            }
            this.pager.OnRefresh += new EventHandler(Pager_OnRefresh);
            this.pager.AppendedMenu = this.contextMenuStripUltraGrid;
            this.pager.ShowLineNumber = true;
            this.pager.BestFitColumnWith = false;
            this.pager.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.pager.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.pager.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);

            // Only direct children of layoutControl_Content get the search key handler; controls
            // nested deeper inside them are not hooked.
            foreach (Control cxl in this.layoutControl_Content.Controls)
            {
                cxl.KeyDown += new KeyEventHandler(TxtSearch_KeyDown);
            }

            // These buttons stay visible without the right and are only disabled.
            this.btnAdd.Enabled = HasFunction("FileData/Add");
            this.btnImport.Enabled = HasFunction("FileData/Import");
            bool canExport = HasFunction("FileData/Export");
            this.btnExport.Enabled = canExport;
            // Export is gated by hiding the pager's button, even though OnStartExport is wired for
            // every user.
            this.pager.ShowExportButton = canExport;
        }

        void Pager_AfterPageChanged(object sender, EventArgs e)
        {
            reSearcher();
        }

        #endregion FrmFileData Loading 加载
        #region 定制业务操作

        #region gridView1_RowCellStyle
        /// <summary>
        /// 给单元格添加样式
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }
        #endregion gridView1_RowCellStyle

        #region gridView1_CustomColumnDisplayText
        /// <summary>
        /// Runs for each displayed cell and changes only the text shown, not the bound value. Dates
        /// at or before the 1900-01-01 cutoff show blank, and later ones show as yyyy-MM-dd with
        /// the time dropped.
        /// </summary>
        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value != null)
                {
                    if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-01-01"))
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
                    // Looks up the customer name through the business layer every time a
                    // Customer_ID cell is drawn.
                    e.DisplayText = BLLFactory<Customer>.Instance.GetCustomerName(e.Value.ToString(), null);
                }
            }
            else if (e.Column.FieldName == "Creator" || e.Column.FieldName == "Editor" || e.Column.FieldName == "Auditor")
            {
                if (e.Value != null)
                {
                    // Creator, Editor and Auditor hold user IDs, so each is shown as that user's
                    // full name.
                    e.DisplayText = SecurityHelper.GetFullNameByID(e.Value.ToString());
                }
            }
        }
        #endregion gridView1_CustomColumnDisplayText

        #region gridView1_DataSourceChanged
        /// <summary>
        /// 设置列宽
        /// </summary>
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // With no rows or no columns the widths are left unchanged.
            if (this.pager.gridView1.Columns.Count > 0 && this.pager.gridView1.RowCount > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.pager.gridView1.Columns)
                {
                    // Every column is reset to 100 first, so only FileName and Remark end up
                    // wider, at 200.
                    column.Width = 100;
                }
                SetGridColumWidth("FileName", 200);
                SetGridColumWidth("Remark", 200);
            }
        }

        /// <summary>
        /// A field name with no matching column is ignored.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = this.pager.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }
        #endregion gridView1_DataSourceChanged

        #endregion 定制业务操作

        #region FrmFileData基本操作
        public override void FormOnLoad()
        {
            InitForm();
            reSearcher();
        }

        private void InitDictItem()
        {
            // Fills cbStat from the dictionary type "Year".
            this.cbStat.BindDictItems("Year");
        }
        #endregion FrmFileData基本操作

        #region Pager 删除、修改、新增操作
        #region Pager_OnStartExport 导出
        void Pager_OnStartExport(object sender, EventArgs e)
        {
            // Uses the same condition as the search but fetches all matching rows, not just the
            // current page.
            string condition = GetCondition();
            System.Data.DataTable table = BLLFactory<FileData>.Instance.FindToDataTable(condition, null);
            // The file names the customer under 客户名称, as the list shows it and as the import looks it up.
            foreach (System.Data.DataRow row in table.Rows)
                row["Customer_ID"] = BLLFactory<Customer>.Instance.GetCustomerName(row["Customer_ID"].ToString(), null);
            // The pager takes this table as the full export source.
            this.pager.AllToExport = table;
        }
        #endregion Pager_OnStartExport 导出

        #region Pager_OnRefresh 刷新
        void Pager_OnRefresh(object sender, EventArgs e)
        {
            reSearcher();
        }
        #endregion Pager_OnRefresh 刷新

        #region Pager_OnAddNew 新增
        void Pager_OnAddNew(object sender, EventArgs e)
        {
            // Passes null sender and args, which btnAdd_Click must tolerate.
            btnAdd_Click(null, null);
        }

        /// <summary>
        /// Fires on the edit form's OnDataSaved while the dialog may still be open, so the list can
        /// refresh before the dialog closes and again on OK.
        /// </summary>
        void editForm_Saved(object sender, EventArgs e)
        {
            reSearcher();
        }
        #endregion Pager_OnAddNew 新增

        #region btnEdit_Click 修改
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The ID comes from the cell's display text, so it is the string the grid shows.
            string ID = this.pager.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> IDList = new List<string>();
            // Collects the IDs of all rows in the view in row order, and hands them to the edit
            // form together with the focused ID.
            for (int i = 0; i < this.pager.gridView1.RowCount; i++)
            {
                string strTemp = this.pager.GridView1.GetRowCellDisplayText(i, "ID");
                IDList.Add(strTemp);
            }

            // The check comes after the list is built, so with no focused ID the work is discarded
            // and no dialog opens.
            if (string.IsNullOrEmpty(ID)) return;

            FrmEditFileData f = new FrmEditFileData();
            f.ID = ID;
            f.IDList = IDList;
            f.OnDataSaved += new EventHandler(editForm_Saved);
            f.InitFunction(LoginUserInfo, base.FunctionDict);

            if (DialogResult.OK == f.ShowDialog())
            {
                reSearcher();
            }
        }
        #endregion btnEdit_Click 修改

        #region btnRemove_Click 删除
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Any answer other than No, including closing the box, goes ahead with the deletion.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }

            // Deletes each selected row one call at a time with no rollback, so a failure partway
            // leaves earlier rows already deleted.
            int[] arryIndex = this.pager.GridView1.GetSelectedRows();
            foreach (int i in arryIndex)
            {
                string IDstr = this.pager.GridView1.GetRowCellDisplayText(i, "ID");
                BLLFactory<FileData>.Instance.Delete(IDstr, null);
            }

            // The reload drops the deleted rows from the grid.
            reSearcher();
        }
        #endregion btnRemove_Click 删除
        #endregion Pager 删除、修改、新增操作
    }
}
