/*
 * Exports every heart patient record into a spreadsheet file at a path the user picks. The export
 * button handler gets a destination path, loads all patients through the business-layer factory
 * and builds a DataTable. It fills one row per patient with a running sequence number and one cell
 * per field, each read through a per-field helper. It then hands the table to AsposeExcelTools for
 * writing. Three date fields are written only when they pass a check against a threshold date
 * parsed from a resource string. After the write, the handler either reports the name returned
 * through the out parameter as an error or offers to open the file.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.BLL;
using DevExpress.Utils;
using MELNEMEX.HeartPatientMis.Entity;

namespace MELNEMEX.HeartPatientMis.UI
{
    using StringResources = global::StringResources.StringResources;
    public partial class FrmHeartPatientSearch : BaseDock
    {
        /// <summary>
        /// Runs the whole export in one pass on the calling thread: pick the path, load the
        /// patients, build the table, write the file, then report.
        /// </summary>
        private void ExportButtonClick(object sender, EventArgs e)
        {
            // Reassigned to a fresh row at the start of every loop pass, so no values carry over
            // from one patient to the next.
            DataRow nr;
            // The value SaveExcelFile returns, cast to string, becomes the destination path for
            // the table write and for StartProcess at the end.
            string tempdicName = (string)SaveExcelFile(FormatString(StringResources.GetString(19952), ImportDirectory));
            // With a null or empty path the method returns before loading any patients or building
            // the table.
            if (IsNullOrEmptyString(tempdicName))
            {
                return;
            }

            // GetAll is called with no filter, so the export covers every record it returns,
            // whatever the search form is showing.
            var list = BLLFactory<HeartPatient>.Instance.GetAll();

            // The table's layout comes from the resource string passed to CreateDataTable. Each
            // SetDataRowValue call below addresses a column by another resource string.
            DataTable newdt = (DataTable)CreateDataTable(StringResources.GetString(19970));

            // The post-increment gives the first patient 1, the second 2, and so on, in the order
            // GetAll returns them.
            int num = 1;
            // Parsed once before the loop and shared by the three date checks below.
            DateTime minDate = ConvertStringToDateTime(StringResources.GetString(20968));
            foreach (HeartPatientInfo item in list)
            {
                // The row is created from newdt but only joins the table when AddDataRow runs at
                // the end of this pass.
                nr = (DataRow)CreateNewRow(newdt);
                SetDataRowValue(nr, StringResources.GetString(20992), num++);
                SetDataRowValue(nr, StringResources.GetString(21000), GetId(item));
                SetDataRowValue(nr, StringResources.GetString(21012), GetName(item));
                SetDataRowValue(nr, StringResources.GetString(21024), GetSex(item));
                SetDataRowValue(nr, StringResources.GetString(21032), GetAge(item));
                SetDataRowValue(nr, StringResources.GetString(21040), GetIdNumber(item));
                SetDataRowValue(nr, StringResources.GetString(21052), GetIdentityCard(item));
                SetDataRowValue(nr, StringResources.GetString(21066), GetAddress(item));
                SetDataRowValue(nr, StringResources.GetString(21078), GetTelephone(item));
                SetDataRowValue(nr, StringResources.GetString(21090), GetHeartStop(item));
                SetDataRowValue(nr, StringResources.GetString(21106), GetEnterIcuDate(item));

                // The leave, transfer and death dates are written only when IsDateAfter(date,
                // minDate) is true. Otherwise the cell keeps whatever default the new row has.
                if (IsDateAfter(GetLeaveDate(item), minDate))
                {
                    SetDataRowValue(nr, StringResources.GetString(21122), GetLeaveDate(item));
                }
                if (IsDateAfter(GetTransferDate(item), minDate))
                {
                    SetDataRowValue(nr, StringResources.GetString(21134), GetTransferDate(item));
                }
                if (IsDateAfter(GetDeadDate(item), minDate))
                {
                    SetDataRowValue(nr, StringResources.GetString(21146), GetDeadDate(item));
                }

                // From here on every field is written without any check, including the IABP, CRRT
                // and ventilator start and end times, which get no threshold comparison.
                SetDataRowValue(nr, StringResources.GetString(21158), GetHeartStopToCpr(item));
                SetDataRowValue(nr, StringResources.GetString(21188), GetCprToRosc(item));
                SetDataRowValue(nr, StringResources.GetString(21218), GetReachTarget(item));
                SetDataRowValue(nr, StringResources.GetString(21258), GetDureTime(item));
                SetDataRowValue(nr, StringResources.GetString(21276), GetRewarmingTime(item));
                SetDataRowValue(nr, StringResources.GetString(21294), GetCoolingMethod(item));
                SetDataRowValue(nr, StringResources.GetString(21306), GetNervousDisease(item));
                SetDataRowValue(nr, StringResources.GetString(21322), GetCardiovascular(item));
                SetDataRowValue(nr, StringResources.GetString(21336), GetMetabolicDisease(item));
                SetDataRowValue(nr, StringResources.GetString(21350), GetRespiratoryDisease(item));
                SetDataRowValue(nr, StringResources.GetString(21366), GetLiverDisease(item));
                SetDataRowValue(nr, StringResources.GetString(21378), GetOutsideStop(item));
                SetDataRowValue(nr, StringResources.GetString(21394), GetInsideStopReason(item));
                SetDataRowValue(nr, StringResources.GetString(21414), GetInsideStop(item));
                SetDataRowValue(nr, StringResources.GetString(21430), GetEcgStationary(item));
                SetDataRowValue(nr, StringResources.GetString(21442), GetVf(item));
                SetDataRowValue(nr, StringResources.GetString(21450), GetVt(item));
                SetDataRowValue(nr, StringResources.GetString(21458), GetPulseless(item));
                SetDataRowValue(nr, StringResources.GetString(21472), GetUnclear(item));
                SetDataRowValue(nr, StringResources.GetString(21482), GetDefibrillationTimes(item));
                SetDataRowValue(nr, StringResources.GetString(21494), GetEpinephrineDose(item));
                SetDataRowValue(nr, StringResources.GetString(21510), GetSaps(item));
                SetDataRowValue(nr, StringResources.GetString(21528), GetApache(item));
                SetDataRowValue(nr, StringResources.GetString(21550), GetShock(item));
                SetDataRowValue(nr, StringResources.GetString(21558), GetRrt(item));
                SetDataRowValue(nr, StringResources.GetString(21574), GetOrganFailure(item));
                SetDataRowValue(nr, StringResources.GetString(21592), GetIabpStartTime(item));
                SetDataRowValue(nr, StringResources.GetString(21612), GetIabpEndTime(item));
                SetDataRowValue(nr, StringResources.GetString(21632), GetIabpDuration(item));
                SetDataRowValue(nr, StringResources.GetString(21650), GetCrrtStartTime(item));
                SetDataRowValue(nr, StringResources.GetString(21670), GetCrrtEndTime(item));
                SetDataRowValue(nr, StringResources.GetString(21690), GetCrrtDuration(item));
                SetDataRowValue(nr, StringResources.GetString(21708), GetVentilatorStartTime(item));
                SetDataRowValue(nr, StringResources.GetString(21726), GetVentilatorEndTime(item));
                SetDataRowValue(nr, StringResources.GetString(21744), GetVentilatorDuration(item));
                SetDataRowValue(nr, StringResources.GetString(21760), GetNse2h(item));
                SetDataRowValue(nr, StringResources.GetString(21776), GetNse12h(item));
                SetDataRowValue(nr, StringResources.GetString(21794), GetNse24h(item));
                SetDataRowValue(nr, StringResources.GetString(21812), GetNse48h(item));
                SetDataRowValue(nr, StringResources.GetString(21830), GetNse72h(item));
                SetDataRowValue(nr, StringResources.GetString(21848), GetMyoclonus(item));
                SetDataRowValue(nr, StringResources.GetString(21858), GetEpilepticus(item));
                SetDataRowValue(nr, StringResources.GetString(21870), GetEeg24(item));
                SetDataRowValue(nr, StringResources.GetString(21896), GetEeg24Burst(item));
                // The remaining fields are read through Select-prefixed helpers instead of
                // Get-prefixed ones. Each still takes the patient and returns one cell value.
                SetDataRowValue(nr, StringResources.GetString(21914), SelectEeg24Isoelectric(item));
                SetDataRowValue(nr, StringResources.GetString(21934), SelectSomatosensory(item));
                SetDataRowValue(nr, StringResources.GetString(21960), SelectPupillaryReflex(item));
                SetDataRowValue(nr, StringResources.GetString(21976), SelectCornealReflex(item));
                SetDataRowValue(nr, StringResources.GetString(21988), SelectPainReflex(item));
                SetDataRowValue(nr, StringResources.GetString(22000), SelectExtensor(item));
                SetDataRowValue(nr, StringResources.GetString(22012), SelectSomatosensory72(item));
                SetDataRowValue(nr, StringResources.GetString(22054), SelectEeg72(item));
                SetDataRowValue(nr, StringResources.GetString(22080), SelectSixMonthNeuroStatus(item));
                SetDataRowValue(nr, StringResources.GetString(22104), SelectNote(item));
                // The row is attached through SelectDataTableRows(newdt). A row that is built but
                // not added here would not appear in the export.
                AddDataRow(SelectDataTableRows(newdt), nr);
            }
            // Only the file write and the prompts after it are guarded. A failure while loading
            // patients or filling rows is not caught here.
            try
            {
                // Filled by DataTableToExcel2. A non-empty value after the call is treated as an
                // error to report.
                string PaName = "";
                AsposeExcelTools.DataTableToExcel2(newdt, tempdicName, out PaName);
                if (!IsNullOrEmptyString(PaName))
                {
                    // The error text is a resource string formatted with PaName. In this branch
                    // the user is not offered to open the file.
                    ShowErrorMessage(FormatString(StringResources.GetString(22116), PaName));
                }
                else if (ShowYesNoMessage(StringResources.GetString(22150)) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Reached only when PaName came back empty and the user answered Yes.
                    // StartProcess gets the same path the table was written to.
                    StartProcess(tempdicName);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged first, then shown to the user through
                // GetExceptionMessage, and the handler returns normally.
                LogError(ex);
                ShowErrorMessage(GetExceptionMessage(ex));
            }
        }
    }
}
