/*
 * Turns one imported data row into a patient case record and inserts it through the business
 * layer, and links form events to loading, backup, printing and import. ImportPatientRow looks up
 * each column by a header name from the shared string table and hands the cell text to a per-field
 * setter on a new PatientCaseInfo. Date columns are set only when the text parses and differs from
 * a sentinel date, which also comes from the string table. The event handlers pass
 * Portal.MainControl to helper methods, and the refresh request reuses the load handler.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.ValvaRix.BLL;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.ValvaRix.UI
{
    public partial class FrmPatient : Form
    {
        /// <summary>
        /// 将导入的一行数据转换为病例记录并插入数据库
        /// </summary>
        /// <param name="dr">导入数据中的一行记录</param>
        /// <returns>是否成功</returns>
        private bool ImportPatientRow(DataRow dr)
        {
            // isBool and tempTime are shared by every date column; each TryParse overwrites both,
            // so a value from an earlier column never reaches a later check.
            bool isBool;
            DateTime tempTime;
            // Parsed once per row with Convert.ToDateTime, which throws a FormatException if the
            // table entry is not a date; any cell equal to this value is treated as empty.
            DateTime trueTime = Convert.ToDateTime(StringTable.Strings.GetString(7798));

            // A new record is made for each row, so a date column that is skipped keeps the
            // entity's default value.
            PatientCaseInfo pci = new PatientCaseInfo();

            // Indexing a DataRow by column name throws if the imported table has no such column,
            // so every looked-up header must exist even when its cells are blank. DBNull cells
            // become empty strings through ToString.
            SetPatientName(pci, dr[StringTable.Strings.GetString(7822)].ToString());
            SetGender(pci, dr[StringTable.Strings.GetString(7830)].ToString());

            // Example: "1980-05-03" parses and is set; an empty or unparsable cell makes TryParse
            // return false and leaves the birth date unset; a cell equal to trueTime is skipped
            // too.
            isBool = DateTime.TryParse(dr[StringTable.Strings.GetString(7838)].ToString(), out tempTime);
            if (isBool && tempTime != trueTime)
            {
                SetBirthDate(pci, tempTime);
            }

            // Age is the only field converted to a number here, with 0d passed as the fallback;
            // every other non-date field reaches its setter as raw text.
            SetAge(pci, ConvertToDouble(dr[StringTable.Strings.GetString(7850)].ToString(), 0d));
            SetHomeAddress(pci, dr[StringTable.Strings.GetString(7862)].ToString());
            SetOccupation(pci, dr[StringTable.Strings.GetString(7874)].ToString());
            SetContact1(pci, dr[StringTable.Strings.GetString(7882)].ToString());
            SetPhone1(pci, dr[StringTable.Strings.GetString(7894)].ToString());
            SetMobilePhone1(pci, dr[StringTable.Strings.GetString(7904)].ToString());
            SetContact2(pci, dr[StringTable.Strings.GetString(7914)].ToString());
            SetPhone2(pci, dr[StringTable.Strings.GetString(7926)].ToString());
            SetMobilePhone2(pci, dr[StringTable.Strings.GetString(7936)].ToString());
            SetContact3(pci, dr[StringTable.Strings.GetString(7946)].ToString());
            SetPhone3(pci, dr[StringTable.Strings.GetString(7958)].ToString());
            SetMobilePhone3(pci, dr[StringTable.Strings.GetString(7968)].ToString());
            SetPatientIdNo(pci, dr[StringTable.Strings.GetString(7978)].ToString());
            SetHospitalNo(pci, dr[StringTable.Strings.GetString(7992)].ToString());
            SetTumorSite(pci, dr[StringTable.Strings.GetString(8002)].ToString());
            // The admission count goes in as text, so any numeric parsing or checking is left to
            // the setter.
            SetAdmissionCount(pci, dr[StringTable.Strings.GetString(8014)].ToString());
            SetFirstOnsetOrRelapse(pci, dr[StringTable.Strings.GetString(8026)].ToString());
            SetAdmissionDiagnosis(pci, dr[StringTable.Strings.GetString(8038)].ToString());

            // Same parse-and-sentinel rule as the birth date; the admission, discharge, surgery,
            // follow-up and chemotherapy dates below all follow it.
            isBool = DateTime.TryParse(dr[StringTable.Strings.GetString(8050)].ToString(), out tempTime);
            if (isBool && tempTime != trueTime)
            {
                SetAdmissionDate(pci, tempTime);        //入院日期
            }

            SetAttendingDoctor(pci, dr[StringTable.Strings.GetString(8062)].ToString());
            SetFinalDiagnosis(pci, dr[StringTable.Strings.GetString(8074)].ToString());

            isBool = DateTime.TryParse(dr[StringTable.Strings.GetString(8086)].ToString(), out tempTime);
            if (isBool && tempTime != trueTime)
            {
                SetDischargeDate(pci, tempTime);        //出院日期
            }

            SetDischargeCondition(pci, dr[StringTable.Strings.GetString(8098)].ToString());
            SetBasicInfoRemark(pci, dr[StringTable.Strings.GetString(8110)].ToString());

            isBool = DateTime.TryParse(dr[StringTable.Strings.GetString(8126)].ToString(), out tempTime);
            if (isBool && tempTime != trueTime)
            {
                SetSurgeryDate(pci, tempTime);          //手术日期
            }

            SetSurgeryName(pci, dr[StringTable.Strings.GetString(8138)].ToString());
            SetSurgeonName(pci, dr[StringTable.Strings.GetString(8150)].ToString());
            SetSurgeryMethod(pci, dr[StringTable.Strings.GetString(8162)].ToString());
            SetResectionExtent(pci, dr[StringTable.Strings.GetString(8174)].ToString());
            SetPathologyNo(pci, dr[StringTable.Strings.GetString(8186)].ToString());
            SetPathologyDiagnosis(pci, dr[StringTable.Strings.GetString(8196)].ToString());
            SetPreOpCtMri(pci, dr[StringTable.Strings.GetString(8208)].ToString());
            SetPreOpPatientPhoto(pci, dr[StringTable.Strings.GetString(8226)].ToString());
            SetIntraOpPhoto(pci, dr[StringTable.Strings.GetString(8242)].ToString());
            SetPostOpCtMri(pci, dr[StringTable.Strings.GetString(8254)].ToString());
            SetPostOpPatientPhoto(pci, dr[StringTable.Strings.GetString(8272)].ToString());
            SetVideoNo(pci, dr[StringTable.Strings.GetString(8288)].ToString());
            SetBloodSpecimen(pci, dr[StringTable.Strings.GetString(8300)].ToString());
            SetCsfSpecimen(pci, dr[StringTable.Strings.GetString(8312)].ToString());
            SetTumorSpecimen(pci, dr[StringTable.Strings.GetString(8326)].ToString());
            SetPeritumoralSpecimen(pci, dr[StringTable.Strings.GetString(8338)].ToString());
            SetDrugSensitivityResult(pci, dr[StringTable.Strings.GetString(8350)].ToString());
            SetOtherSpecimen(pci, dr[StringTable.Strings.GetString(8362)].ToString());
            SetSurgeryRemark(pci, dr[StringTable.Strings.GetString(8374)].ToString());

            isBool = DateTime.TryParse(dr[StringTable.Strings.GetString(8386)].ToString(), out tempTime);
            if (isBool && tempTime != trueTime)
            {
                SetLastFollowUpDate(pci, tempTime);     //最后随访日期
            }

            SetLastFollowUpStatus(pci, dr[StringTable.Strings.GetString(8402)].ToString());
            // The progression or death time is passed as text rather than parsed as a date, so the
            // sentinel check does not apply to it.
            SetProgressionOrDeathTime(pci, dr[StringTable.Strings.GetString(8418)].ToString());
            SetFilmAddress(pci, dr[StringTable.Strings.GetString(8436)].ToString());
            SetChemotherapyPresence(pci, dr[StringTable.Strings.GetString(8448)].ToString());
            SetChemotherapyCycle(pci, dr[StringTable.Strings.GetString(8464)].ToString());
            SetGeneralCondition(pci, dr[StringTable.Strings.GetString(8476)].ToString());
            // Height, weight and body surface area are passed as text as well; this method does
            // not derive the surface area from height and weight.
            SetHeight(pci, dr[StringTable.Strings.GetString(8488)].ToString());
            SetWeight(pci, dr[StringTable.Strings.GetString(8496)].ToString());
            SetBodySurfaceArea(pci, dr[StringTable.Strings.GetString(8504)].ToString());

            // The chemotherapy start and end dates are checked separately, so a row can set one
            // and leave the other unset; no ordering between them is checked here.
            isBool = DateTime.TryParse(dr[StringTable.Strings.GetString(8516)].ToString(), out tempTime);
            if (isBool && tempTime != trueTime)
            {
                SetChemoStartDate(pci, tempTime);       //化疗开始日期
            }

            isBool = DateTime.TryParse(dr[StringTable.Strings.GetString(8532)].ToString(), out tempTime);
            if (isBool && tempTime != trueTime)
            {
                SetChemoEndDate(pci, tempTime);         //化疗结束日期
            }

            SetChemoRegimen(pci, dr[StringTable.Strings.GetString(8548)].ToString());
            SetChemoAdverseReaction(pci, dr[StringTable.Strings.GetString(8560)].ToString());
            SetResponseEvaluation(pci, dr[StringTable.Strings.GetString(8576)].ToString());
            SetChemoRemark(pci, dr[StringTable.Strings.GetString(8588)].ToString());
            SetIsArchived(pci, dr[StringTable.Strings.GetString(8600)].ToString());

            //使用BLLFactory
            bool result = BLLFactory<PatientCase>.Instance.Insert(pci);

            // Returns the Insert outcome unchanged; the record is not kept anywhere else, so false
            // means this method did not store the row.
            return result;
        }

        #region 添加事件处理函数

        /// <summary>
        /// Used both as the load handler and as the refresh target, so it reads neither sender nor
        /// e.
        /// </summary>
        private void OnFormLoadRefresh(object sender, EventArgs e)
        {
            // Binding is skipped until the main control reports it is ready, which leaves the grid
            // unchanged instead of binding too early.
            if (!IsMainControlReady(Portal.MainControl))
            {
                return;
            }
            BindData();
        }

        private void OnBackupClick(object sender, EventArgs e)
        {
            // Backup and print both act on Portal.MainControl and take nothing from the event
            // arguments.
            InvokeSqliteBackup(Portal.MainControl);
        }

        private void OnPrintActionClick(object sender, EventArgs e)
        {
            InvokePrint(Portal.MainControl);
        }

        private void OnImportExcelClick(object sender, EventArgs e)
        {
            // The import button reuses the Excel import handler with null sender and args, so that handler
            // must not rely on either.
            ImportExcelData(null, null);
        }

        private void OnRefreshRequested(object sender, EventArgs e)
        {
            // Refresh goes through the load handler so that it keeps the same readiness check
            // before calling BindData.
            OnFormLoadRefresh(null, null);
        }

        #endregion

    }
}
