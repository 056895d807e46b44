/*
 * Exports patient records to an Excel file and sets up and shows an advanced search dialog whose
 * condition drives the patient reload. ExportPatients takes a target file name, fills a DataTable
 * with one row per patient and writes it out, reporting errors both through an out string and
 * through caught exceptions. SetupAdvanceSearchColumns builds the AdvanceSearchForm once,
 * configuring its field types, display columns, aliases and value lists, and subscribes
 * OnConditionChanged to it. OnConditionChanged stores the new condition in the searchCondition
 * field before calling LoadPatients, and OnSearchClicked calls LoadPatients with whatever
 * condition that field already holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.HeartPatientMis.BLL;

namespace MELNEMEX.HeartPatientMis.UI
{
    using StringResources = global::StringResources.StringResources;
    public partial class FrmPatient : BaseDock
    {
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportPatients(object sender, EventArgs e)
        {
            // ExportExcel is given a title formatted with PendingSearchText and returns a file
            // name. A null or empty result ends the export here, before any patient is loaded.
            string fileName = ExportExcel(string.Format(StringResources.GetString(49004), PendingSearchText));
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            // GetAll is called without the searchCondition field, so the exported rows do not
            // depend on the advanced search.
            List<PatientInfo> list = BLLFactory<Patient>.Instance.GetAll();
            // CreateDataTable builds the columns from a resource string. Every column name
            // assigned below must exist in that table, or the DataRow indexer throws.
            DataTable dt = CreateDataTable(StringResources.GetString(49022));

            // i is a separate 1-based serial counter, while j indexes the list from 0. With three
            // patients, the rows get serials 1, 2 and 3.
            int i = 1;
            for (int j = 0; j < list.Count; j++)
            {
                PatientInfo item = list[j];
                // Each Get helper turns one PatientInfo into the cell value for one column, so
                // adding an export column needs a new column in the table and a matching
                // assignment here.
                DataRow dr = dt.NewRow();
                dr[StringResources.GetString(49410)] = i++;
                dr[StringResources.GetString(49418)] = GetHandNo(item);
                dr[StringResources.GetString(49426)] = GetBedNo(item);
                dr[StringResources.GetString(49434)] = GetMidVideo(item);
                dr[StringResources.GetString(49446)] = GetName(item);
                dr[StringResources.GetString(49454)] = GetSex(item);
                dr[StringResources.GetString(49462)] = GetAge(item);
                dr[StringResources.GetString(49474)] = GetBirthday(item);
                dr[StringResources.GetString(49486)] = GetHospitalNo(item);
                dr[StringResources.GetString(49496)] = GetIdNumber(item);
                dr[StringResources.GetString(49506)] = GetInDate(item);
                dr[StringResources.GetString(49518)] = GetInDiagnosis(item);
                dr[StringResources.GetString(49530)] = GetSurgeryDate(item);
                dr[StringResources.GetString(49542)] = GetDirectorSurgeon(item);
                dr[StringResources.GetString(49554)] = GetLeaveDate(item);
                dr[StringResources.GetString(49566)] = GetTumorPart(item);
                dr[StringResources.GetString(49578)] = GetLeaveDiagnosis(item);
                dr[StringResources.GetString(49590)] = GetIsFirstTime(item);
                dr[StringResources.GetString(49602)] = GetLeaveSpecimens(item);
                dr[StringResources.GetString(49612)] = GetOuterFilm(item);
                dr[StringResources.GetString(49624)] = GetPreMRI(item);
                dr[StringResources.GetString(49638)] = GetPreCT(item);
                dr[StringResources.GetString(49650)] = GetPrePicture(item);
                dr[StringResources.GetString(49662)] = GetMidPathology(item);
                dr[StringResources.GetString(49674)] = GetAfterCTMRI(item);
                dr[StringResources.GetString(49692)] = GetAfterPicture(item);
                dr[StringResources.GetString(49704)] = GetAfterVideo(item);
                dr[StringResources.GetString(49716)] = GetLeavePicture(item);
                dr[StringResources.GetString(49730)] = GetEndocrine(item);
                dr[StringResources.GetString(49744)] = GetProfessor(item);
                dr[StringResources.GetString(49756)] = GetAddress(item);
                dr[StringResources.GetString(49768)] = GetTelephone(item);
                dr[StringResources.GetString(49780)] = GetFilmPath(item);
                dr[StringResources.GetString(49792)] = GetHasReferral(item);
                dr[StringResources.GetString(49802)] = GetReferralHospital(item);
                dr[StringResources.GetString(49814)] = GetReferralTime(item);
                dr[StringResources.GetString(49828)] = GetPathology(item);
                dr[StringResources.GetString(49840)] = GetNote(item);
                dr[StringResources.GetString(49848)] = GetReport(item);
                dr[StringResources.GetString(49856)] = GetForbidRemind(item);
                // NewRow only creates a row with the table's schema, and the row is exported only
                // after it is added here.
                dt.Rows.Add(dr);
            }

            try
            {
                string error = "";
                // DataTableToExcel2 reports failure through the out error string, while thrown
                // exceptions go to the catch block below. Both paths end in an error message.
                MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dt, fileName, out error);
                if (string.IsNullOrEmpty(error))
                {
                    // Only an empty error string counts as success. Answering Yes passes the file
                    // to Process.Start, which opens it with the program associated with its
                    // extension.
                    if (MessageDxUtil.ShowYesNoAndTips("导出完成!是否要立即打开?") == DialogResult.Yes)
                    {
                        Process.Start(fileName);
                    }
                }
                else
                {
                    // The error text from the writer is inserted into a formatted resource
                    // message.
                    MessageDxUtil.ShowError(string.Format(StringResources.GetString(49868), error));
                }
            }
            catch (Exception ex)
            {
                // The exception is logged first, then its message is shown to the user.
                BaseLogUtil.LogError(ex);
                MessageDxUtil.ShowError(ExceptionUtil.ExceptionMessage(ex));
            }
        }

        /// <summary>
        /// 点击打开高级搜索窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetupAdvanceSearchColumns(object sender, EventArgs e)
        {
            // The form is built only on the first click and is kept for later clicks, so its
            // columns are configured once and it keeps its state between openings.
            if (AdvanceSearchForm == null)
            {
                AdvanceSearchForm = new FrmAdvanceSearch();
                // Field types come from the Patient business object, so the dialog knows each
                // column's data type.
                SetFieldTypeTable(AdvanceSearchForm, GetFieldTypeList(BLLFactory<Patient>.Instance));
                SetDisplayColumns(AdvanceSearchForm, StringResources.GetString(49930));
                // Aliases map column names to the names shown in the dialog.
                AdvanceSearchForm.ColumnNameAlias = BLLFactory<Patient>.Instance.GetColumnNameAlias();

                // These seven columns get their selectable values from GetFieldList, each called
                // with its own resource key.
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(50682), BLLFactory<Patient>.Instance.GetFieldList(StringResources.GetString(50702)), false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(50722), BLLFactory<Patient>.Instance.GetFieldList(StringResources.GetString(50748)), false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(50774), BLLFactory<Patient>.Instance.GetFieldList(StringResources.GetString(50808)), false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(50842), BLLFactory<Patient>.Instance.GetFieldList(StringResources.GetString(50864)), false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(50886), BLLFactory<Patient>.Instance.GetFieldList(StringResources.GetString(50918)), false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(50950), BLLFactory<Patient>.Instance.GetFieldList(StringResources.GetString(50976)), false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51002), BLLFactory<Patient>.Instance.GetFieldList(StringResources.GetString(51024)), false);

                // One two-item list is shared by the eleven columns added below, so changing it
                // changes the choices in all of them.
                List<CListItem> cListItem = new List<CListItem>();
                cListItem.Add(new CListItem(StringResources.GetString(51046)));
                cListItem.Add(new CListItem(StringResources.GetString(51052)));
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51058), cListItem, false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51090), cListItem, false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51112), cListItem, false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51128), cListItem, false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51142), cListItem, false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51166), cListItem, false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51194), cListItem, false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51218), cListItem, false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51246), cListItem, false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51270), cListItem, false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51298), cListItem, false);

                // These three columns pass a string as the second argument instead of a list of
                // items.
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51320), StringResources.GetString(51330), false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51340), StringResources.GetString(51366), false);
                AdvanceSearchForm.AddColumnListItem(StringResources.GetString(51376), StringResources.GetString(51392), false);

                // The handler is subscribed inside the null check, so each form instance has only
                // one subscription and OnConditionChanged runs once per change.
                AdvanceSearchForm.ConditionChanged +=
                    new FrmAdvanceSearch.ConditionChangedEventHandler(OnConditionChanged);
            }

            // ShowDialog is modal, so this method returns only after the dialog closes.
            AdvanceSearchForm.ShowDialog();
        }


        /// <summary>
        /// 搜索条件改变
        /// </summary>
        /// <param name="searchCondition"></param>
        private void OnConditionChanged(SearchCondition searchCondition)
        {
            // The field is assigned before LoadPatients runs so that the new condition is already
            // stored when the reload happens.
            this.searchCondition = searchCondition;
            LoadPatients();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSearchClicked(object sender, EventArgs e)
        {
            // The search button reloads without changing searchCondition, so the last condition
            // from the advanced search dialog stays in the field.
            LoadPatients();
        }
    }


}
