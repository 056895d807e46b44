/*
 * Turns one imported DataRow into a HeartPatientInfo and stores it through the HeartPatient
 * business layer. Each column is found by a header name fetched from StringResources by number,
 * read with GetDataRowValue, converted to text, then to a number or date where needed, and handed
 * to a SetXxx helper on the new entity. Date columns are set only when they parse and pass
 * IsDateAfter against one shared lower bound. The timestamp is filled from GetCurrentTime, and
 * only after the entity is fully built is the single Insert call made.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmHeartPatientSearch : BaseDock
    {
        /// <summary>
        /// Handles one row per call and returns Insert's own result, so the caller can count
        /// successes and failures row by row; nothing here catches exceptions, so a throw from any
        /// lookup, conversion or the insert goes back to the caller.
        /// </summary>
        private bool ParseRowAndInsert(DataRow dataRow)
        {
            // The lower bound for every date check below is worked out once per row from a
            // resource string, not once per date column, and is reused unchanged by all of them.
            DateTime minDate = ConvertStringToDateTime(StringResources.StringResources.GetString(18814));
            // The entity lives only in this method and each setter below writes into it, so the
            // order of the setter calls does not matter except that they must all come before
            // Insert.
            HeartPatientInfo userEntity = new HeartPatientInfo();
            // Text columns are passed on exactly as ToString produced them, with no trimming or
            // validation here, so an empty cell becomes an empty string on the entity.
            SetPatientHospital(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(18836)).ToString());
            SetPatientName(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(18848)).ToString());
            SetPatientSex(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(18860)).ToString());
            // Numeric columns go through ConvertStringToDecimal with 0m as the second argument, or
            // through ToIntOrDefault with 0 for the defibrillation count; the converted value is
            // always handed to its setter, unlike the date columns.
            SetPatientAge(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(18868)).ToString(), 0m));
            SetPatientIdNumber(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(18876)).ToString());
            SetPatientIdentityCard(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(18888)).ToString());
            SetPatientAddress(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(18902)).ToString());
            SetPatientTelephone(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(18914)).ToString());

            // One variable is reused by every date block; DateTime.TryParse overwrites it on each
            // call, and the && stops IsDateAfter from running on a failed parse, so a value can
            // never leak from one column into the next.
            DateTime time;
            // For each date column the setter runs only when both tests pass. Example: a cell
            // holding text that is not a date makes TryParse return false, so
            // SetPatientHeartStopDate is skipped and the entity keeps whatever that property held
            // after construction. TryParse uses the current culture, so the same cell text can
            // parse differently on machines with other regional settings.
            if (DateTime.TryParse(GetDataRowValue(dataRow, StringResources.StringResources.GetString(18926)).ToString(), out time) && IsDateAfter(time, minDate))
            {
                SetPatientHeartStopDate(userEntity, time);
            }
            if (DateTime.TryParse(GetDataRowValue(dataRow, StringResources.StringResources.GetString(18942)).ToString(), out time) && IsDateAfter(time, minDate))
            {
                SetPatientEnterIcuDate(userEntity, time);
            }
            if (DateTime.TryParse(GetDataRowValue(dataRow, StringResources.StringResources.GetString(18958)).ToString(), out time) && IsDateAfter(time, minDate))
            {
                SetPatientLeaveDate(userEntity, time);
            }
            if (DateTime.TryParse(GetDataRowValue(dataRow, StringResources.StringResources.GetString(18970)).ToString(), out time) && IsDateAfter(time, minDate))
            {
                SetPatientTransferDate(userEntity, time);
            }
            if (DateTime.TryParse(GetDataRowValue(dataRow, StringResources.StringResources.GetString(18982)).ToString(), out time) && IsDateAfter(time, minDate))
            {
                SetPatientDeadDate(userEntity, time);
            }

            // These two interval columns are kept as text rather than converted to numbers, so
            // whatever format the sheet uses is stored as is.
            SetPatientHeartStopToCpr(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(18994)).ToString());
            SetPatientCprToRosc(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19024)).ToString());
            SetPatientReachTarget(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19054)).ToString(), 0m));
            SetPatientDureTime(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19094)).ToString(), 0m));
            SetPatientRewarmingTime(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19112)).ToString(), 0m));
            SetPatientCoolingMethod(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19130)).ToString());
            SetPatientNervousDisease(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19142)).ToString());
            SetPatientCardiovascular(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19158)).ToString());
            SetPatientMetabolicDisease(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19172)).ToString());
            SetPatientRespiratoryDisease(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19186)).ToString());
            SetPatientLiverDisease(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19202)).ToString());
            SetPatientOutsideStop(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19214)).ToString());
            SetInsideStopReason(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19230)).ToString());
            SetInsideStop(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19250)).ToString());
            SetEcgStationary(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19266)).ToString());
            SetVf(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19278)).ToString());
            SetVt(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19286)).ToString());
            SetPulseless(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19294)).ToString());
            SetUnclear(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19308)).ToString());
            // This is the only column converted to an integer; every other numeric column here
            // goes to decimal.
            SetDefibrillationTimes(userEntity, ToIntOrDefault(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19318)).ToString(), 0));
            SetEpinephrineDose(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19330)).ToString(), 0m));
            SetSaps(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19346)).ToString(), 0m));
            SetApache(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19364)).ToString(), 0m));
            SetShock(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19386)).ToString());
            SetRrt(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19394)).ToString());
            SetOrganFailure(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19410)).ToString());

            // Each start/end pair is filtered on its own, so a row can end up with only a start or
            // only an end time set if one cell fails to parse or to pass IsDateAfter.
            if (DateTime.TryParse(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19428)).ToString(), out time) && IsDateAfter(time, minDate))
            {
                SetIabpStartTime(userEntity, time);
            }
            if (DateTime.TryParse(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19448)).ToString(), out time) && IsDateAfter(time, minDate))
            {
                SetIabpEndTime(userEntity, time);
            }
            // The duration is read from its own column, not computed from the start and end times
            // above, so it is stored even when both times were skipped, and it need not agree with
            // them.
            SetIabpDuration(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19468)).ToString(), 0m));

            if (DateTime.TryParse(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19486)).ToString(), out time) && IsDateAfter(time, minDate))
            {
                SetCrrtStartTime(userEntity, time);
            }
            if (DateTime.TryParse(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19506)).ToString(), out time) && IsDateAfter(time, minDate))
            {
                SetCrrtEndTime(userEntity, time);
            }
            SetCrrtDuration(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19526)).ToString(), 0m));

            if (DateTime.TryParse(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19544)).ToString(), out time) && IsDateAfter(time, minDate))
            {
                SetVentilatorStartTime(userEntity, time);
            }
            if (DateTime.TryParse(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19562)).ToString(), out time) && IsDateAfter(time, minDate))
            {
                SetVentilatorEndTime(userEntity, time);
            }
            SetVentilatorDuration(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19580)).ToString(), 0m));

            // The five NSE columns follow the same pattern as the other decimal fields: each cell
            // is converted with 0m as the second argument and always set.
            SetNse2h(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19596)).ToString(), 0m));
            SetNse12h(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19612)).ToString(), 0m));
            SetNse24h(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19630)).ToString(), 0m));
            SetNse48h(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19648)).ToString(), 0m));
            SetNse72h(userEntity, ConvertStringToDecimal(GetDataRowValue(dataRow, StringResources.StringResources.GetString(19666)).ToString(), 0m));
            SetMyoclonus(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19684)).ToString());
            SetEpilepticus(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19694)).ToString());
            SetEeg24(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19706)).ToString());
            SetEeg24Burst(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19732)).ToString());
            SetEeg24Isoelectric(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19750)).ToString());
            SetSomatosensory(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19770)).ToString());
            SetPupillaryReflex(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19796)).ToString());
            SetCornealReflex(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19812)).ToString());
            SetPainReflex(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19824)).ToString());
            SetExtensor(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19836)).ToString());
            SetSomatosensory72(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19848)).ToString());
            SetEeg72(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19890)).ToString());
            SetSixMonthNeuroStatus(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19916)).ToString());
            SetNote(userEntity, GetDataRowValue(dataRow, StringResources.StringResources.GetString(19940)).ToString());
            // The add time comes from GetCurrentTime at the moment of import, not from any column
            // of the row, so rows imported in one batch get nearly the same timestamp.
            SetAddTime(userEntity, GetCurrentTime());

            // Insert runs once per row through the BLLFactory singleton for HeartPatient; no
            // duplicate check happens in this method, so importing the same sheet twice calls
            // Insert for every row again.
            bool flag = BLLFactory<HeartPatient>.Instance.Insert(userEntity);
            return flag;
        }
    }
}
