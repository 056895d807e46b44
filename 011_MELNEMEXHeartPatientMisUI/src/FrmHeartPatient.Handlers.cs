/*
 * Handles the heart-patient list form's events: searching, paging, formatting grid cells, and
 * adding, editing, deleting, exporting and importing records. Almost every path ends in
 * LoadPatientData, which turns the search boxes into a condition string and fills the paged grid
 * through the HeartPatient business object. The stored searchCondition field is reused while it is
 * set, and rebuilt from the boxes once it is null. Add, edit and import open modal dialogs whose
 * save or refresh events reload the grid.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using System.Collections.Generic;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.HeartPatientMis.BLL;
using DevExpress.XtraEditors;


namespace MELNEMEX.HeartPatientMis.UI 
{   
    using StringResources = global::StringResources.StringResources;
	/// <summary>
	/// ——   心脏病人      
	/// </summary>
	public partial class FrmHeartPatient : BaseDock
	{
        /// <summary>
        /// Changes only the text shown in the grid, never the bound values, and only for DateTime
        /// columns and the Sex column.
        /// </summary>
        private void OnGridCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime))
            {
                // A null date keeps the grid's default text, because Convert would otherwise be
                // handed nothing to format.
                if (e.Value == null)
                    return;

                // Dates on or before a threshold read from the string resources are shown blank;
                // later dates use a format string from the same resources.
                if (Convert.ToDateTime(e.Value) <= DateTime.Parse(StringResources.rDSaDvQdkg(61670)))
                {
                    e.DisplayText = "";
                }
                else
                {
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString(StringResources.rDSaDvQdkg(61690));
                }
                return;
            }

            // Every column that is neither a date nor Sex keeps its default text.
            if (e.Column.FieldName != ("Sex"))
                return;
            e.DisplayText = string.Format(StringResources.rDSaDvQdkg(61736), e.Value);
        }

        /// <summary>
        /// Gives every column a fixed width of 100, but only when the view has at least one column
        /// and one row.
        /// </summary>
        private void AutoSizeGridColumns(object sender, System.EventArgs e)
        {
            if (gridPager.gridView1.Columns.Count <= 0 || gridPager.gridView1.RowCount <= 0)
                return;

            foreach (GridColumn column in gridPager.gridView1.Columns)
            {
                column.Width = 100;
            }
        }
        public override void FormOnLoad()
        {
            this.LoadPatientData();
        }

        private void NoOpInitialize()
        {
        }

        private void OnToolbarRefreshClick(object sender, System.EventArgs e)
        {
            this.LoadPatientData();

        }

        /// <summary>
        /// The question is asked even when no row is selected; answering yes then deletes nothing
        /// and only reloads.
        /// </summary>
        private void OnDeleteClick(object sender, System.EventArgs e)
        {
            int[] rowHandles = gridPager.gridView1.GetSelectedRows();
            string recordID;

            if (DialogResult.No == MessageUtil.ShowYesNoAndTips("您确定删除这行记录？"))
                return;

            foreach (int i in rowHandles)
            {
                // The ID is read as display text from each selected row, so Delete receives it as
                // a string.
                recordID = gridPager.gridView1.GetRowCellDisplayText(i, "ID");
                BLLFactory<HeartPatient>.Instance.Delete(recordID);
            }
            this.LoadPatientData();
        }

        private void OnEditClick(object sender, System.EventArgs e)
        {
            string recordID = gridPager.gridView1.GetFocusedRowCellDisplayText("ID");

            List<string> idList = new List<string>();

            // Collects the IDs of every row the view currently shows, in view order, and hands
            // them to the editor together with the focused ID.
            for (int i = 0; i < gridPager.gridView1.RowCount; i++)
            {
                string empNo = gridPager.gridView1.GetRowCellDisplayText(i, "ID");
                idList.Add(empNo);
            }

            // With no focused row the ID is empty and the editor is not opened, although the list
            // has already been built.
            if (string.IsNullOrEmpty(recordID))
                return;

            FrmEditHeartPatient winEditor = new FrmEditHeartPatient();
            winEditor.ID = recordID;
            winEditor.IDList = idList;
            winEditor.OnDataSaved += new EventHandler(OnEditDialogClosed);

            // The grid is reloaded both by the OnDataSaved handler and again here when the dialog
            // returns OK.
            if (DialogResult.OK != winEditor.ShowDialog())
                return;

            this.LoadPatientData();
        }

        private void OnEditDialogClosed(object sender, System.EventArgs e)
        {
            LoadPatientData();
        }

        private void OnAddButtonClick(object sender, System.EventArgs e)
        {

            ShowEditPatientDialog(null, null);
        }

        private void OnExportClick(object sender, System.EventArgs e)
        {
            // The export uses the same condition as the grid, but fetches through FindToDataTable
            // without PagerInfo, so the result is not limited to the current page.
            string conditon = this.BuildSearchConditionText();
            gridPager.AllToExport = BLLFactory<HeartPatient>.Instance.FindToDataTable(conditon);

        }

        private void OnSearchRefreshClick(object sender, System.EventArgs e)
        {
            LoadPatientData();
        }

        private string BuildSearchConditionText()
        {
            // A stored condition is used unchanged, so the boxes are read only after
            // OnResetSearchClick has cleared it.
            var sc = this.searchCondition;
            if (sc == null)
            {
                sc = new SearchCondition();
                // Each box searches the t_HeartPatient column it stands for: the hospital number,
                // the name, the card number and the date range of entering the ICU (the type box
                // has no column in the register).
                sc.AddCondition("IDNumber", this.hospitalNoEdit.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("Name", this.nameEdit.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("IdentityCard", this.cardNoEdit.Text.Trim(), SqlOperator.Like);
                sc.AddDateCondition("EnterICUDate", this.startDateEdit, this.endDateEdit);
            }

            // Every occurrence of a string from the resources is removed from the built SQL before
            // it is returned.
            string conditonWhere = sc.BuildConditionSql().Replace(StringResources.rDSaDvQdkg(61860), "");
            string conditon = conditonWhere;
            return conditon;
        }


        private void LoadPatientData()
        {
            string strCondition = BuildSearchConditionText();

            gridPager.PrintTitle = StringResources.rDSaDvQdkg(62100);
            gridPager.DisplayColumns = StringResources.rDSaDvQdkg(61874);
            gridPager.ColumnNameAlias = BLLFactory<HeartPatient>.Instance.GetColumnNameAlias();
            // PagerInfo carries the page to fetch, and the result is wrapped in a sortable binding
            // list so the grid can sort it.
            List<HeartPatientInfo> r = BLLFactory<HeartPatient>.Instance.FindWithPager(strCondition, gridPager.PagerInfo);
            gridPager.DataSource = new MELNEMEX.Pager.WinControl.SortableBindingList<HeartPatientInfo>(r);
        }

        private void OnResetSearchClick(object sender, System.EventArgs e)
        {
            // Clearing the stored condition forces the next load to read the current search boxes.
            searchCondition = null;
            LoadPatientData();
        }

        private void ShowEditPatientDialog(object sender, System.EventArgs e)
        {

            FrmEditHeartPatient f = new FrmEditHeartPatient();
            f.OnDataSaved += new EventHandler(OnEditDialogClosed);

            if (DialogResult.OK != f.ShowDialog())
                return;

            LoadPatientData();

        }


        /// <summary>
        /// Pressing Enter in a search box runs a reset-search, which rebuilds the condition from
        /// the boxes before loading.
        /// </summary>
        private void OnSearchKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Return)
                return;

            OnResetSearchClick(null, null);
        }

        private void OnImportClick(object sender, System.EventArgs e)
        {
            string _ExcelProperty = string.Format("导入至：{0}", exportFileName);
            FrmImportExcelData winEditor = new FrmImportExcelData();
            // When exportFileName is null, an empty string is combined instead, so the template
            // path becomes the startup folder itself.
            winEditor.SetTemplate(_ExcelProperty, System.IO.Path.Combine(Application.StartupPath, exportFileName ?? ""));
            winEditor.OnDataSave += new FrmImportExcelData.SaveDataHandler(ImportHeartPatientRow);
            winEditor.OnRefreshData += new EventHandler(OnImportCompleted);
            winEditor.ShowDialog();
        }

        private void OnImportCompleted(object sender, System.EventArgs e)
        {
            LoadPatientData();
        }
	}
}
