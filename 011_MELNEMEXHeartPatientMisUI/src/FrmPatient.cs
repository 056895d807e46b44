/*
 * Patient list panel on a docked base form that calls LoadPatients to repopulate a paged grid on
 * load and after each refresh, search, edit or removal. Row actions read the "ID" cell of selected
 * or focused rows, pass it to the Patient business object from BLLFactory, then reload the grid.
 * Combo boxes are filled from field value lists supplied by the same business object. Export hands
 * the result of a condition query to the pager, and grid display text is adjusted so early dates
 * show blank.
 */
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// 患者管理控件。
    /// </summary>
    public partial class FrmPatient : BaseDock
    {
        #region 控件
        private System.Windows.Forms.ContextMenuStrip GridContextMenu;
        #endregion

        #region   初始化、加载、退出

        #region 控件加载时，初始化一些数据
        /// <summary>
        /// In DateTime columns, values on or before 1 January 1900 show as empty text. For example,
        /// a stored 1900-01-01 shows blank while 1985-03-02 is left unchanged.
        /// </summary>
        private void FormatCustomColumnText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value != null && Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-01-01"))
                {
                    e.DisplayText = "";
                }
                // DateTime columns stop here, so the Age rule below never applies to them.
                return;
            }
            if (e.Column.FieldName == "Age")
            {
                // Age cells show the value in its default string form with nothing added; a null
                // Age shows as empty text.
                e.DisplayText = string.Format("{0}", e.Value);
            }
        }
        #endregion

        #region 函数区
        public override void FormOnLoad()
        {
            LoadPatients();
        }
        #endregion
        #region 加载Combox项
        /// <summary>
        /// Each combo box gets its items from the field named in the second argument; SexCombo
        /// receives the values of "StateCode" as written.
        /// </summary>
        private void initContextMenuStrip()
        {
            FillComboBox(SexCombo, "StateCode");  //居住状态
            FillComboBox(NationCombo, "Nationality");  //国籍
            FillComboBox(OccupationCombo, "Nation");      //民族
        }

        /// <summary>
        /// 初始化控件。
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="column"></param>
        private void FillComboBox(DevExpress.XtraEditors.ComboBoxEdit cbx, string column)
        {
            List<string> list = BLLFactory<MELNEMEX.HeartPatientMis.BLL.Patient>.Instance.GetFieldList(column);
            // Clearing first means a repeated call replaces the items instead of appending
            // duplicates.
            cbx.Properties.Items.Clear();
            cbx.Properties.Items.AddRange(list.ToArray());
        }
        #endregion
        #endregion

        #region  菜单事件
        private void OnRefreshClick(object sender, System.EventArgs e)
        {
            LoadPatients();
        }
        /// <summary>
        /// 点击删除菜单项。
        /// </summary>
        private void DeleteSelectedPatients(object sender, System.EventArgs e)
        {
            // Answering No returns before any row is touched.
            if (MessageBoxEx.ShowYesNoDialog("确认要删除吗？") == DialogResult.No) return;

            int[] rows = GridPager.gridView1.GetSelectedRows();

            // Each selected row handle is turned into its ID and passed to PatientBackup one at a
            // time. The grid reloads only once, after the loop.
            for (int i = 0; i < rows.Length; i++)
            {
                string ID = (string)GridPager.gridView1.GetRowCellValue(rows[i], "ID");
                BLLFactory<Patient>.Instance.PatientBackup(ID);

            }
            LoadPatients();//删除后，要刷新列表。        
        }

        private void EditSelectedPatient(object sender, EventArgs e)
        {
            string ID = (string)GridPager.gridView1.GetFocusedRowCellValue("ID");
            List<string> list = new List<string>();
            // The ID of every row is collected in grid order, so the edit form receives the full
            // list along with the focused ID.
            for (int i = 0; i < GridPager.gridView1.RowCount; i++)
            {
                list.Add((string)GridPager.gridView1.GetRowCellValue(i, "ID"));
            }
            // If there is no focused ID, no dialog opens.
            if (string.IsNullOrEmpty(ID)) return;
            FrmEditPatient f1 = new FrmEditPatient();
            f1.ID = ID;
            f1.IDList = list;
            // The list reloads whenever the edit form raises OnDataSaved, and once more if the
            // dialog closes with OK.
            f1.OnDataSaved += new EventHandler(OnEditFormClosed);
            if (DialogResult.OK == f1.ShowDialog())
                LoadPatients();
        }

        private void OnEditFormClosed(object sender, EventArgs e)
        {
            LoadPatients();
        }

        private void OnSearchClick(object sender, EventArgs e)
        {
            LoadPatients();
        }

        #region 高级搜索
        /// <summary>
        /// 点击"高级搜索"菜单！
        /// </summary>
        private void OnResetSearchClick(object sender, EventArgs e)
        {
            OnEditClick(null, null);
        }
        private SearchCondition searchCondition;
        private string PendingSearchText;
        private FrmAdvanceSearch AdvanceSearchForm;
        #endregion

        private void AdjustColumnWidths(object sender, EventArgs e)
        {
            // Widths are reset only when the grid has both columns and rows: every column becomes
            // 100 and the "Name" column 200.
            if (GridPager.gridView1.Columns.Count > 0 && GridPager.gridView1.RowCount > 0)
            {
                foreach (GridColumn gc in GridPager.gridView1.Columns)
                {
                    gc.Width = 100;
                }
                GridPager.gridView1.Columns.ColumnByName("Name").Width = 200;
            }
        }


        #endregion

        #region 住院信息检索导出
        /// <summary>
        /// 导出患者列表
        /// </summary>
        private void OnExportClick(object sender, EventArgs e)
        {
            // SelectForCondition fetches all records matching the built condition, and they are
            // assigned to AllToExport rather than to the visible page.
            string _selectSql = BuildSearchCondition();
            GridPager.AllToExport = BLLFactory<Patient>.Instance.SelectForCondition(_selectSql);
        }
        #endregion
    }
}
