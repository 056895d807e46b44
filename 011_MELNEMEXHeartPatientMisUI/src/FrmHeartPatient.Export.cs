/*
 * Exports every heart patient record to an Excel file at a path the user picks. The handler gets
 * the target path, loads all patients through the BLL factory, and copies each one into a row of a
 * table built by CreateDataTable, using one Get helper per column. It then writes the table to the
 * file with AsposeExcelTools and reports either the error or an offer to open the file. No state
 * outside the method is changed; exportFileName is only read to build the file prompt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.HeartPatientMis.Entity;

namespace MELNEMEX.HeartPatientMis.UI
{
    using StringResources = global::StringResources.StringResources;
    public partial class FrmHeartPatient : BaseDock
    {
        /// <summary>
        /// Has the sender and EventArgs signature of an event handler, and both arguments are
        /// ignored. It runs synchronously, so the UI waits while every record is read and written.
        /// </summary>
        private void ExportPatientsToExcel(object sender, EventArgs e)
        {
            // The file prompt's text is a resource string formatted with exportFileName, and the
            // result is cast to string. A null or empty result means no target, so the method ends
            // before any data is loaded.
            string selectedFile = (string)ExportToExcel(string.Format(StringResources.GetString(63286), exportFileName));
            if (string.IsNullOrEmpty(selectedFile))
                return;

            // Loads the whole patient list in one call, with no filtering or paging, so the
            // exported file holds every record the BLL returns.
            List<HeartPatientInfo> all = BLLFactory<MELNEMEX.HeartPatientMis.BLL.HeartPatient>.Instance.GetAll();
            // The column keys used below must match the columns this table was built with. The
            // DataRow indexer throws on a name the table lacks, and that would end the export
            // before the try block is reached.
            DataTable table = (DataTable)CreateDataTable(StringResources.GetString(63304));
            DataRow row;
            // Gives a one-based serial that rises by one per row. With three patients the column
            // holds 1, 2 and 3.
            int index = 1;
            // Lower bound for the three optional date columns, parsed once from a resource string
            // instead of once per row.
            DateTime minDate = ParseStringToDateTime(StringResources.GetString(64302));
            int i;
            for (i = 0; i < all.Count; i++)
            {
                row = table.NewRow();
                row[StringResources.GetString(64326)] = index++;
                row[StringResources.GetString(64334)] = GetHospital(all[i]);
                row[StringResources.GetString(64346)] = GetName(all[i]);
                row[StringResources.GetString(64358)] = GetSex(all[i]);
                row[StringResources.GetString(64366)] = GetAge(all[i]);
                row[StringResources.GetString(64374)] = GetIDNumber(all[i]);
                row[StringResources.GetString(64386)] = GetIdentityCard(all[i]);
                row[StringResources.GetString(64400)] = GetAddress(all[i]);
                row[StringResources.GetString(64412)] = GetTelephone(all[i]);
                row[StringResources.GetString(64424)] = GetHeartStop(all[i]);
                row[StringResources.GetString(64440)] = GetEnterICUDate(all[i]);
                // The out-of-ICU, transfer and death dates are written only when IsDateAfter
                // reports them later than minDate. Otherwise the cell stays unset, so a
                // placeholder date is not exported as a real one.
                if (IsDateAfter(GetOutICUDate(all[i]), minDate))
                    row[StringResources.GetString(64456)] = GetOutICUDate(all[i]);
                if (IsDateAfter(GetTransferDate(all[i]), minDate))
                    row[StringResources.GetString(64468)] = GetTransferDate(all[i]);
                if (IsDateAfter(GetDeadDate(all[i]), minDate))
                    row[StringResources.GetString(64480)] = GetDeadDate(all[i]);
                // The remaining fields are copied straight through. Any formatting or conversion
                // is done inside each Get helper, not here.
                row[StringResources.GetString(64492)] = GetHeartStopToCPR(all[i]);
                row[StringResources.GetString(64522)] = GetCPRToROSC(all[i]);
                row[StringResources.GetString(64552)] = GetReachTarget(all[i]);
                row[StringResources.GetString(64592)] = GetDureTime(all[i]);
                row[StringResources.GetString(64610)] = GetRewarmingTime(all[i]);
                row[StringResources.GetString(64628)] = GetCoolingMethod(all[i]);
                row[StringResources.GetString(64640)] = GetNervousDisease(all[i]);
                row[StringResources.GetString(64656)] = GetCardiovascular(all[i]);
                row[StringResources.GetString(64670)] = GetMetabolicDisease(all[i]);
                row[StringResources.GetString(64684)] = GetRespiratoryDisease(all[i]);
                row[StringResources.GetString(64700)] = GetLiverDisease(all[i]);
                row[StringResources.GetString(64712)] = GetOutSideStop(all[i]);
                row[StringResources.GetString(64728)] = GetInsideStopReason(all[i]);
                row[StringResources.GetString(64748)] = GetInsideStop(all[i]);
                row[StringResources.GetString(64764)] = GetECGStationary(all[i]);
                row[StringResources.GetString(64776)] = GetVf(all[i]);
                row[StringResources.GetString(64784)] = GetVt(all[i]);
                row[StringResources.GetString(64792)] = GetPulseless(all[i]);
                row[StringResources.GetString(64806)] = GetUnclear(all[i]);
                row[StringResources.GetString(64816)] = GetDefibrillationTimes(all[i]);
                row[StringResources.GetString(64828)] = GetEpinephrineDose(all[i]);
                row[StringResources.GetString(64844)] = GetSaps(all[i]);
                row[StringResources.GetString(64862)] = GetApache(all[i]);
                row[StringResources.GetString(64884)] = GetShock(all[i]);
                row[StringResources.GetString(64892)] = GetRrt(all[i]);
                row[StringResources.GetString(64908)] = GetOrganFailure(all[i]);
                row[StringResources.GetString(64926)] = GetIABPStartTime(all[i]);
                row[StringResources.GetString(64946)] = GetIABPEndTime(all[i]);
                row[StringResources.GetString(64966)] = GetIABPDuration(all[i]);
                row[StringResources.GetString(64984)] = GetCRRTStartTime(all[i]);
                row[StringResources.GetString(65004)] = GetCRRTEndTime(all[i]);
                row[StringResources.GetString(65024)] = GetCRRTDuration(all[i]);
                row[StringResources.GetString(65042)] = GetVentilatorStartTime(all[i]);
                row[StringResources.GetString(65060)] = GetVentilatorEndTime(all[i]);
                row[StringResources.GetString(65078)] = GetVentilatorDuration(all[i]);
                row[StringResources.GetString(65094)] = GetNSE2h(all[i]);
                row[StringResources.GetString(65110)] = GetNSE12h(all[i]);
                row[StringResources.GetString(65128)] = GetNSE24h(all[i]);
                row[StringResources.GetString(65146)] = GetNSE48h(all[i]);
                row[StringResources.GetString(65164)] = GetNSE72h(all[i]);
                row[StringResources.GetString(65182)] = GetMyoclonus(all[i]);
                row[StringResources.GetString(65192)] = GetEpilepticus(all[i]);
                row[StringResources.GetString(65204)] = GetEeg24(all[i]);
                row[StringResources.GetString(65230)] = GetEEG24Burst(all[i]);
                row[StringResources.GetString(65248)] = GetEEG24Isoelectric(all[i]);
                row[StringResources.GetString(65268)] = GetSomatosensory(all[i]);
                row[StringResources.GetString(65294)] = GetPupillaryReflex(all[i]);
                row[StringResources.GetString(65310)] = GetCornealReflex(all[i]);
                row[StringResources.GetString(65322)] = GetPainReflex(all[i]);
                row[StringResources.GetString(65334)] = GetExtensor(all[i]);
                row[StringResources.GetString(65346)] = GetSomatosensory72(all[i]);
                row[StringResources.GetString(65388)] = GetEeg72(all[i]);
                row[StringResources.GetString(65414)] = GetSixMonthNeuroStatus(all[i]);
                row[StringResources.GetString(65438)] = GetNote(all[i]);
                // A row from NewRow is not part of the table until it is added. Without this call
                // the export would contain headers only.
                table.Rows.Add(row);
            }
            // Only the write and the open prompt are inside this try. Errors while loading
            // patients or filling rows are not caught here.
            try
            {
                string error = "";
                // The tool reports failure through the out string rather than by throwing. A
                // non-empty error is therefore treated as failure, even though no exception
                // occurred.
                AsposeExcelTools.DataTableToExcel2(table, selectedFile, out error);
                if (!string.IsNullOrEmpty(error))
                {
                    // The user is asked whether to open the file only when the error text is
                    // empty. On Yes the saved path is opened.
                    ShowError(string.Format(StringResources.GetString(65450), error));
                }
                else if (ShowYesNoTipsDialog(StringResources.GetString(65484)) == System.Windows.Forms.DialogResult.Yes)
                {
                    StartProcess(selectedFile);
                }
            }
            catch (Exception ex)
            {
                // Logs the exception before showing its message, so the details are kept after the
                // dialog is dismissed.
                LogError(ex);
                ShowError(GetExceptionMessage(ex));
            }
        }
    }
}
