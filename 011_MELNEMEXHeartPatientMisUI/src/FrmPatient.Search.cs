/*
 * Builds the patient search filter from the form's controls and feeds it to the paged patient
 * grid. BuildSearchCondition turns the filter controls into condition text, unless a prepared
 * searchCondition object is already held, in which case that object is used instead. LoadPatients
 * sends that text with the grid's pager state to the patient business object and binds the
 * returned list. Reset, Enter in a filter, an edit dialog closed with OK and a completed Excel
 * import each end by calling LoadPatients.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.HeartPatientMis.BLL;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;

namespace MELNEMEX.HeartPatientMis.UI
{
    using StringResources = global::StringResources.StringResources;
    /// <summary>
    /// 病人信息
    /// </summary>
    public partial class FrmPatient : BaseDock
    {
        #region private methods

        /// <summary>
        /// Returns the condition text used by LoadPatients. When searchCondition is null, a fresh
        /// SearchCondition is filled from the controls. Otherwise the stored object is reused as
        /// is, so control values are ignored until that field is cleared.
        /// </summary>
        private string BuildSearchCondition()
        {
            SearchCondition s = null;
            if (searchCondition == null )
            {
                s = new MELNEMEX.Framework.Commons.SearchCondition();
                // Each text and combo filter is added as a Like condition on the control's trimmed
                // text, with its field key read from the string resources.
                s.AddCondition(StringResources.GetString(47244), NationCombo.Text.Trim(), SqlOperator.Like);
                s.AddCondition(StringResources.GetString(47258), OccupationCombo.Text.Trim(), SqlOperator.Like);
                s.AddCondition(StringResources.GetString(47280), StatusCombo.Text.Trim(), SqlOperator.Like);
                s.AddCondition(StringResources.GetString(47300), NameEdit.Text.Trim(), SqlOperator.Like);
                s.AddCondition(StringResources.GetString(47312), CardNumberEdit.Text.Trim(), SqlOperator.Like);
                s.AddCondition(StringResources.GetString(47336), PhoneEdit.Text.Trim(), SqlOperator.Like);
                s.AddCondition(StringResources.GetString(47356), WardEdit.Text.Trim(), SqlOperator.Like);
                s.AddCondition(StringResources.GetString(47382), DoctorEdit.Text.Trim(), SqlOperator.Like);
                s.AddCondition(StringResources.GetString(47414), EducationCombo.Text.Trim(), SqlOperator.Like);
                s.AddCondition(StringResources.GetString(47446), SexCombo.Text.Trim(), SqlOperator.Like);
                s.AddCondition(StringResources.GetString(47468), AddressEdit.Text.Trim(), SqlOperator.Like);
                s.AddCondition(StringResources.GetString(47480), BedNumberEdit.Text.Trim(), SqlOperator.Like);
                s.AddCondition(StringResources.GetString(47502), DepartmentCombo.Text.Trim(), SqlOperator.Like);

                // Each call hands two date editors to the condition under one field key, in the
                // order shown.
                s.AddDateCondition(StringResources.GetString(47528), AdmitStartDateEdit, AdmitEndDateEdit);
                s.AddDateCondition(StringResources.GetString(47544), StartDateEdit, EndDateEdit);
                s.AddDateCondition(StringResources.GetString(47566), FollowUpDateEdit, DischargeDateEdit);
                s.AddDateCondition(StringResources.GetString(47592), RegisterDateEdit, LastVisitDateEdit);

                // Each check box adds its condition only when ticked. An unticked box adds nothing
                // for that field.
                if (HasInsuranceCheck.Checked)
                    s.AddCondition(StringResources.GetString(47620), "", SqlOperator.Equal, false);
                if (IsDischargedCheck.Checked)
                    s.AddCondition(StringResources.GetString(47640), StringResources.GetString(47666), SqlOperator.Equal, true);
                if (HasFollowUpCheck.Checked)
                    s.AddCondition(StringResources.GetString(47672), StringResources.GetString(47706), SqlOperator.Equal, true);
                if (IsOutpatientCheck.Checked)
                    s.AddCondition(StringResources.GetString(47712), StringResources.GetString(47728), SqlOperator.Equal, true);
            }
            else
            {
                s = searchCondition;
            }
            // Every occurrence of a resource-defined substring is removed from the built SQL
            // before it is returned.
            return s.BuildConditionSql().Replace(StringResources.GetString(47734), "");
        }

         /// <summary>
        /// load Data
        /// </summary>
        private void LoadPatients()
        {
            // The column list and display aliases are set on the pager before the data source is
            // assigned.
            this.GridPager.DisplayColumns = StringResources.GetString(47748);
            this.GridPager.ColumnNameAlias = BLLFactory<Patient>.Instance.GetColumnNameAlias();
            string condition = BuildSearchCondition();

            // FindWithPager receives the condition and the grid's PagerInfo. The returned list is
            // wrapped in a SortableBindingList for binding.
            List<PatientInfo> data = BLLFactory< Patient>.Instance.FindWithPager(condition, this.GridPager.PagerInfo);
            this.GridPager.DataSource = new MELNEMEX.Pager.WinControl.SortableBindingList<PatientInfo>(data);
            this.GridPager.PrintTitle = StringResources.GetString(48500);
        }

        #endregion;

        #region private events

        private void OnResetClick(object sender, EventArgs e)
        {
            // Clearing searchCondition makes BuildSearchCondition rebuild the filter from the
            // current control values.
            searchCondition = null;
            LoadPatients();
        }

        private void OnEditClick(object sender, EventArgs e)
        {
            FrmEditPatient frm = new FrmEditPatient();
            frm.OnDataSaved += new EventHandler(OnEditFormClosed);
            // The grid reloads only when the dialog closes with OK. Any other result leaves it
            // unchanged.
            if (DialogResult.OK ==frm.ShowDialog())
            LoadPatients();
        }

        private void _OnPatientKeyUp(object sender, KeyEventArgs e)
        {
            //回车搜索
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the reset path, which clears the stored condition and reloads from
                // the controls.
                this.OnResetClick(null, null);
            }
        }

        private void OnImportClick(object sender, EventArgs e)
        {
            // The template file name comes from a resource format string filled with
            // PendingSearchText. It is looked up in the application's startup folder.
            string templateFile = string.Format(StringResources.GetString(48524), PendingSearchText);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(templateFile, Path.Combine(Application.StartupPath, templateFile));
            // MapRowToPatient is registered as the import form's save handler. OnImportCompleted
            // reloads the grid when the import form raises its refresh event.
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(MapRowToPatient);
            frm.OnRefreshData += new EventHandler(OnImportCompleted);
            frm.ShowDialog();
        }

        private void OnImportCompleted(object sender, EventArgs e)
        {
            LoadPatients();
        }

        #endregion;
    }
}
