/*
 * Drives the patient-case search grid: BindData picks the column set, builds a filter with
 * BuildQueryCondition, and loads one page of PatientCase rows into gridPager. The filter is either
 * the stored advanced condition _sc or, when that is null, one built from the on-screen controls.
 * The add and edit dialogs, the refresh button and the Enter key all end in BindData. Search paths
 * go through ResetSearch first, which clears _sc and returns to page 1. The menu handlers switch
 * views through Portal.MainControl or open other forms.
 */
#region using ...

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.ValvaRix.BLL;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;

#endregion

namespace MELNEMEX.ValvaRix.UI
{
    public partial class FrmPatient : Form
    {
        #region E 控件事件

        /// <summary>
        /// 打开。
        /// </summary>
        private void EditSelectedTumors(object sender, EventArgs e)
        {
            // The handler assumes the sender is the grid itself; the ID cell of each row is what
            // FrmEditTumor loads.
            DataGridView view = sender as DataGridView;
            // Every selected row opens its own modal edit dialog in turn. If any dialog ends with
            // OK, the grid is rebound once after the loop, so the rows being walked stay attached.
            bool changed = false;
            foreach (DataGridViewRow row in view.SelectedRows)
            {
                FrmEditTumor frmEdit = new FrmEditTumor();
                frmEdit.ID = row.Cells[PatientCaseInfo.FieldID].Value.ToString();
                if (DialogResult.OK == frmEdit.ShowDialog())
                {
                    changed = true;
                    // 如果允许编辑并且修改成功了，则重新显示。
                }
            }
            if (changed)
            {
                BindData();
            }
        }

        #endregion

        #region public void BindData()

        /// <summary>
        /// 显示数据。
        /// </summary>
      public void BindData()
        {
            // The ID column alias is registered on every bind, before the display columns are set.
            AddIdColumnAlias();
            if (!showBriefColumns)
            {
                // When brief columns are chosen the brief column set is shown; otherwise the full set.
                gridPager.DisplayColumns = System.Configuration.ConfigurationManager.AppSettings["PatientCaseColumnsFull"];
            }
            else
            {
                gridPager.DisplayColumns = System.Configuration.ConfigurationManager.AppSettings["PatientCaseColumnsBrief"];
            }
            gridPager.PrintTitle = "Patient cases";

            // This combination is rejected only when the filter comes from the controls, because a
            // stored _sc ignores the check boxes. The early return leaves the previously bound
            // rows on screen.
            if (_sc == null && isArchivedCheck.Checked && hasRecurrenceCheck.Checked)
            {
                MessageUtil.ShowTips("The selected filter options cannot be combined.");
                return;
            }

            // The condition string has no leading "Where"; FindWithPager applies it together with
            // the pager's current page and page size.
            string showCondition = BuildQueryCondition();
            List<PatientCaseInfo> tumors = BLLFactory<PatientCase>.Instance.FindWithPager(showCondition, gridPager.PagerInfo);
            // The source is cleared first so the grid lets go of the old list before the new
            // sortable list is attached.
            gridPager.DataSource = null;
            gridPager.DataSource = new SortableBindingList<PatientCaseInfo>(tumors);
        }

      private void AddIdColumnAlias()
      {
          gridPager.AddColumnAlias(PatientCaseInfo.FieldID, "ID");
      }
      #endregion

        #region private string BuildQueryCondition()

        /// <summary>
        /// 拼搜索条件
        /// </summary>
        /// <returns></returns>
        private string BuildQueryCondition()
        {
            // A non-null _sc is used as it stands, and every search control on the form is
            // ignored.
            SearchCondition searchCondition = this._sc;
            if (searchCondition == null)
            {
                searchCondition = new SearchCondition();
                // Every text field and combo is added as a Like condition on its matching column.
                searchCondition.AddCondition(PatientCaseInfo.FieldName, patientNameBox.Text, SqlOperator.Like);
                searchCondition.AddCondition(PatientCaseInfo.FieldHospitalNo, hospitalNoBox.Text, SqlOperator.Like);
                searchCondition.AddCondition(PatientCaseInfo.FieldPatientId, patientIdBox.Text, SqlOperator.Like);
                searchCondition.AddCondition(PatientCaseInfo.FieldPathologyNo, pathologyNoBox.Text, SqlOperator.Like);
                searchCondition.AddCondition(PatientCaseInfo.FieldSex, genderCombo.Text, SqlOperator.Like);
                searchCondition.AddCondition(PatientCaseInfo.FieldTumorPart, tumorPartCombo.Text, SqlOperator.Like);
                searchCondition.AddCondition(PatientCaseInfo.FieldAddress, addressBox.Text, SqlOperator.Like);
                searchCondition.AddCondition(PatientCaseInfo.FieldAdmissionDiagnosis, admissionDiagnosisBox.Text, SqlOperator.Like);
                searchCondition.AddCondition(PatientCaseInfo.FieldBasicInfoNote, remarkBox.Text, SqlOperator.Like);
                searchCondition.AddCondition(PatientCaseInfo.FieldAttendingDoctor, doctorComboBox.Text, SqlOperator.Like);
                searchCondition.AddCondition(PatientCaseInfo.FieldPathologyDiagnosis, tumorTypeCombo.Text, SqlOperator.Like);
                if (this.admissionRangeCheck.Checked)
                {
                    // The end date is moved one day forward so the whole chosen last day is inside
                    // the range; picking day N as the end gives an upper bound on day N+1.
                    searchCondition.AddCondition(PatientCaseInfo.FieldAdmissionDate, admissionFromPicker.Value, SqlOperator.MoreThanOrEqual, true);// 大于或等于
                    searchCondition.AddCondition(PatientCaseInfo.FieldAdmissionDate, admissionToPicker.Value.AddDays(1), SqlOperator.LessThanOrEqual, true);// 小于或等于
                }
                if (this.surgeryRangeCheck.Checked)
                {
                    searchCondition.AddCondition(PatientCaseInfo.FieldSurgeryDate, surgeryFromPicker.Value, SqlOperator.MoreThanOrEqual, true);
                    // The same one-day extension as the admission date range, so the whole last day is
                    // included.
                    searchCondition.AddCondition(PatientCaseInfo.FieldSurgeryDate, surgeryToPicker.Value.AddDays(1), SqlOperator.LessThanOrEqual, true);
                }
                // Each check box below adds one fixed test: an empty hospital number, more than
                // zero admissions, more than zero pre-op CT/MRI, archived equal to "1", or a
                // non-empty recurrence field.
                if (this.noHospitalNoCheck.Checked)
                    searchCondition.AddCondition(PatientCaseInfo.FieldHospitalNo, "", SqlOperator.Equal, false);
                if (this.hasAdmissionsCheck.Checked)
                    searchCondition.AddCondition(PatientCaseInfo.FieldAdmissionCount, "0", SqlOperator.MoreThan, true);
                if (this.hasPreOpCtMriCheck.Checked)
                    searchCondition.AddCondition(PatientCaseInfo.FieldPreCtMri, "0", SqlOperator.MoreThan, true);
                if (this.isArchivedCheck.Checked)
                {
                   searchCondition.AddCondition(PatientCaseInfo.FieldArchived, "1", SqlOperator.Equal, true);
                }
                if (this.hasRecurrenceCheck.Checked)
                    searchCondition.AddCondition(PatientCaseInfo.FieldRecurrence, "", SqlOperator.NotEqual, false);
            }

            // The "Where" keyword is stripped so BindData can pass a bare condition to
            // FindWithPager.
            return searchCondition.BuildConditionSql().Replace("Where", "");
        }
        #endregion
        #region E 控件事件

        #region private void ShowAddTumorDialog(object sender, EventArgs e)

        /// <summary>
        /// 新增。
        /// </summary>
        private void ShowAddTumorDialog(object sender, EventArgs e)
        {
            // A new case dialog opens empty, with no ID set, and the grid is rebound only when the
            // dialog returns OK.
            FrmEditTumor frmEdit = new FrmEditTumor();
            if (DialogResult.OK == frmEdit.ShowDialog())
            {
                BindData();
                // 如果允许编辑并且修改成功了，则重新显示。
            }
        }
        private void OnAddTumorClick(object sender, EventArgs e)
        {
            ShowAddTumorDialog(null, null);
        }

        #endregion

        #region private void PrepareExport(object sender, EventArgs e)

        /// <summary>
        /// 导出全部数据。
        /// </summary>
        private void PrepareExport(object sender, EventArgs e)
        {
            // The export list is loaded with a null condition and an unbounded page size, so it
            // holds all patient cases regardless of the current filter or page.
            gridPager.AllToExport = BLLFactory<PatientCase>.Instance.FindWithPager(null, new PagerInfo() { PageIndex = 1, PageSize = int.MaxValue });

        }
        #endregion

        #region private void OnRefreshClick(object sender, EventArgs e)

        /// <summary>
        /// 刷新。
        /// </summary>
        private void OnRefreshClick(object sender, EventArgs e)
        {
            BindData();
        }

        #endregion

        #region private void ResetSearch(object sender, EventArgs e)

        /// <summary>
        /// 清除高级查询条件并刷新。
        /// </summary>
        private void ResetSearch(object sender, EventArgs e)
        {
            // Clearing the advanced condition means the next BindData builds its filter from the
            // on-screen controls again; a new search starts on the first page.
            _sc = null;
            // Setting the page index here makes BindData fetch page 1 of the new result.
            gridPager.PagerInfo.CurrenetPageIndex = 1;
            BindData();
        }

        #endregion


        #region private void OnNewTumorClick(object sender, EventArgs e)

        /// <summary>
        /// 新增。
        /// </summary>
        private void OnNewTumorClick(object sender, EventArgs e)
        {
            ShowAddTumorDialog(null, null);
        }

        #endregion

        #region private void OnSearchKeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// 当用户用在各控件中使用回车键时, 自动触发搜索动作.
        /// </summary>
        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs a fresh search through ResetSearch, so any stored advanced condition is
            // dropped and the filter comes from the controls.
            if (e.KeyCode == Keys.Enter)
            {
                ResetSearch(null, null);
            }
        }

        /// <summary>
        /// 查询文本框
        /// </summary>
        private void OnFilterKeyDown(object sender, KeyEventArgs e)
        {
            // This behaves the same as OnSearchKeyDown: Enter resets the search and rebinds.
            if (e.KeyCode == Keys.Enter)
            {
                ResetSearch(null, null);
            }
        }
        #endregion
        #region 菜单命令事件

        private void OnHomeClick(object sender, EventArgs e)
        {
            // The navigation handlers swap the main view through Portal.MainControl and do not
            // touch this form's grid.
            Portal.MainControl.ShowHome();
        }
        private void OnBatchImportClick(object sender, EventArgs e)
        {
            Portal.MainControl.ShowBatchImport();
        }
        private void OnPatientSearchClick(object sender, EventArgs e)
        {
            Portal.MainControl.ShowPatientSearch();
        }
        private void OnBatchEditClick(object sender, EventArgs e)
        {
            Portal.MainControl.ShowBatchEdit();
        }
        private void OnScanClick(object sender, EventArgs e)
        {
            // The scan and picture-search forms open through CommonCtrl.ShowDetailForm rather than
            // as modal dialogs.
            FrmScan frm = new FrmScan();
            CommonCtrl.ShowDetailForm(frm);
        }

        private void OnSearchPictureClick(object sender, EventArgs e)
        {
            FrmSearchPicture frm = new FrmSearchPicture();
            CommonCtrl.ShowDetailForm(frm);
        }

        private void OnChangePasswordClick(object sender, EventArgs e)
        {
            // The password form is shown modally and its result is not checked.
            FrmPassword frmPasswordManager = new FrmPassword();
            frmPasswordManager.ShowDialog();
        }
        #endregion

        #endregion
    }
}
