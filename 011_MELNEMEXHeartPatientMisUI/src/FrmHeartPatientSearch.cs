/*
 * A heart-patient search form lists patient records in a paged grid and lets the user refresh,
 * delete, edit and export them. Most handlers end in LoadPatients, so the grid is reloaded after
 * each change, including when the edit dialog raises OnDataSaved. Delete and edit identify records
 * by the display text of an id column, and export fetches every record matching GetConditionSql
 * through the same BLL factory used for deletion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.HeartPatientMis.Entity;

namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmHeartPatientSearch : BaseDock
    {
        private void FormatColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Date cells are shown only if later than a threshold date read from the string
            // resources. Earlier or equal dates show as blank. Null values keep their default
            // text.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value != null)
                {
                    if (Convert.ToDateTime(e.Value) > Convert.ToDateTime(StringResources.StringResources.GetString(17378)))
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString(StringResources.StringResources.GetString(17398));
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }
            else if (e.Column.FieldName == StringResources.StringResources.GetString(17434))
            {
                // For one named field, the raw value is wrapped in a format string from the
                // resources.
                e.DisplayText = string.Format(StringResources.StringResources.GetString(17444), e.Value);
            }
        }

        private void ApplyColumnWidths(object sender, EventArgs e)
        {
            // Widths are reset only when the view has both columns and rows. Each column is then
            // set to a fixed 100.
            if (GridPager.gridView1.Columns.Count > 0 && GridPager.gridView1.RowCount > 0)
            {
                foreach (GridColumn column in GridPager.gridView1.Columns)
                {
                    column.Width = 100;
                }
            }
        }

        public override void FormOnLoad()
        {
            LoadPatients();
        }

        private void InitializeComboBoxes()
        {
            BindComboBoxDictItems(EducationCombo, StringResources.StringResources.GetString(17456));
            BindComboBoxDictItems(MaritalStatusCombo, StringResources.StringResources.GetString(17468));
            BindComboBoxDictItems(TreatmentCombo, StringResources.StringResources.GetString(17486));
            BindComboBoxDictItems(GenderCombo, StringResources.StringResources.GetString(17504));
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
            LoadPatients();
        }

        private void DeleteSelectedPatients(object sender, EventArgs e)
        {
            // Only an explicit No aborts. Any other dialog result goes on to delete.
            if (MessageDxUtil.ShowYesNoAndTips(StringResources.StringResources.GetString(17524)) == DialogResult.No)
            {
                return;
            }

            int[] rowSelected = GridPager.gridView1.GetSelectedRows();
            // Each selected row is deleted with its own call, and the grid is reloaded once after
            // the loop.
            foreach (int rowHandle in rowSelected)
            {
                string id = GridPager.gridView1.GetRowCellDisplayText(rowHandle, StringResources.StringResources.GetString(17552));
                BLLFactory<HeartPatient>.Instance.Delete(id);
            }
            LoadPatients();
        }

        private void EditSelectedPatient(object sender, EventArgs e)
        {
            string id = GridPager.gridView1.GetFocusedRowCellDisplayText(StringResources.StringResources.GetString(17560));
            List<string> idList = new List<string>();
            // Every row currently in the view contributes its id, in view order, so the dialog
            // receives the full visible list as IDList.
            for (int i = 0; i < GridPager.gridView1.RowCount; i++)
            {
                string rowId = GridPager.gridView1.GetRowCellDisplayText(i, StringResources.StringResources.GetString(17568));
                idList.Add(rowId);
            }

            // An empty id means no focused row, and no dialog opens.
            if (!string.IsNullOrEmpty(id))
            {
                FrmEditHeartPatient dlg = new FrmEditHeartPatient();
                dlg.ID = id;
                dlg.IDList = idList;
                dlg.OnDataSaved += new EventHandler(OnEditFormDataSaved);
                // A save inside the dialog already reloads through OnDataSaved, so closing with OK
                // after a save reloads a second time.
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    LoadPatients();
                }
            }
        }

        private void OnEditFormDataSaved(object sender, EventArgs e)
        {
            LoadPatients();
        }

        private void OnPreviewClick(object sender, EventArgs e)
        {
            // Forwards to the add handler with a null sender and null arguments.
            OnAddClicked(null, null);
        }

        private void OnExportAllClick(object sender, EventArgs e)
        {
            string condition = GetConditionSql();
            // Assigns the full result for the current condition, not just the visible page, as the
            // pager's export source.
            GridPager.AllToExport = BLLFactory<HeartPatient>.Instance.FindToDataTable(condition);
        }

        private void OnReloadRequested(object sender, EventArgs e)
        {
            LoadPatients();
        }
    }
}
