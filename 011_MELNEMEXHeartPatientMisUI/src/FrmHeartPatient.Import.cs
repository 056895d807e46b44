/*
 * Turns one imported DataRow into a HeartPatientInfo and stores it through the business layer.
 * Each column is looked up by a key from StringResources.rDSaDvQdkg, read with GetDataRowValue and
 * turned into a string. Text fields go straight to their setters, and numeric fields pass through
 * ParseStringToDecimal or ParseIntValue with a 0 argument. Date fields are set only when
 * DateTime.TryParse succeeds and the date passes the IsDateAfter check against one lower bound.
 * Once every field and the add time are set, the record goes to
 * BLLFactory<HeartPatient>.Instance.Insert, whose result is returned.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.HeartPatientMis;

namespace MELNEMEX.HeartPatientMis.UI
{
    using StringResources = global::StringResources.StringResources;
    public partial class FrmHeartPatient : BaseDock
    {
		/// <summary>
		/// Returns the bool reported by Insert. Nothing is inserted until all columns have been
		/// copied into info, so each call writes the row as one record through a single insert.
		/// </summary>
		private bool ImportHeartPatientRow(DataRow row)
		{
			// Starts false but is overwritten by Insert's return value, since there is no early
			// return before that call.
			bool result = false;
			// Both parsed and tempDate are reused for every date column, and each
			// DateTime.TryParse call overwrites them, so no value carries over from an earlier
			// column.
			bool parsed = false;
			DateTime tempDate;
			// This is the lower bound for all date columns and is parsed once per row from a
			// resource string. A parsed date is kept only when IsDateAfter(date, minDate) returns
			// true.
			DateTime minDate = ParseStringToDateTime(StringResources.rDSaDvQdkg(62148));
			// A field whose date is skipped keeps whatever value a new HeartPatientInfo holds,
			// because its setter is never called.
			HeartPatientInfo info = new HeartPatientInfo();
			// Each setter receives info and one converted value, and text columns are passed as
			// the string from ToString with no trimming or checks here.
			SetPatientHospital(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62170)).ToString());
			SetPatientName(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62182)).ToString());
			SetPatientSex(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62194)).ToString());
			// The 0 given as second argument is the fallback supplied to ParseStringToDecimal for
			// this numeric column, and every decimal field below follows the same pattern.
			SetPatientAge(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(62202)).ToString(), new decimal(0)));
			SetPatientIdNumber(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62210)).ToString());
			SetPatientIdentityCard(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62222)).ToString());
			SetPatientAddress(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62236)).ToString());
			SetPatientTelephone(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62248)).ToString());

			// A cell that reads "abc" makes TryParse return false, so SetPatientHeartStop is not
			// called, and a date for which IsDateAfter(date, minDate) is false is skipped the same
			// way. DateTime.TryParse uses the current culture, so which date text is accepted
			// depends on the machine's settings.
			parsed = DateTime.TryParse(GetDataRowValue(row, StringResources.rDSaDvQdkg(62260)).ToString(), out tempDate);
			if (parsed && IsDateAfter(tempDate, minDate))
				SetPatientHeartStop(info, tempDate);
			parsed = DateTime.TryParse(GetDataRowValue(row, StringResources.rDSaDvQdkg(62276)).ToString(), out tempDate);
			if (parsed && IsDateAfter(tempDate, minDate))
				SetPatientEnterIcuDate(info, tempDate);
			parsed = DateTime.TryParse(GetDataRowValue(row, StringResources.rDSaDvQdkg(62292)).ToString(), out tempDate);
			if (parsed && IsDateAfter(tempDate, minDate))
				SetPatientLeaveDate(info, tempDate);
			parsed = DateTime.TryParse(GetDataRowValue(row, StringResources.rDSaDvQdkg(62304)).ToString(), out tempDate);
			if (parsed && IsDateAfter(tempDate, minDate))
				SetPatientTransferDate(info, tempDate);
			parsed = DateTime.TryParse(GetDataRowValue(row, StringResources.rDSaDvQdkg(62316)).ToString(), out tempDate);
			if (parsed && IsDateAfter(tempDate, minDate))
				SetPatientDeadDate(info, tempDate);

			// These two columns go in as text, unlike the decimal time fields further down.
			SetPatientHeartStopToCpr(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62328)).ToString());
			SetPatientCprToRosc(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62358)).ToString());
			SetPatientReachTarget(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(62388)).ToString(), new decimal(0)));
			SetPatientDureTime(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(62428)).ToString(), new decimal(0)));
			SetPatientRewarmingTime(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(62446)).ToString(), new decimal(0)));
			SetPatientCoolingMethod(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62464)).ToString());
			SetPatientNervousDisease(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62476)).ToString());
			SetPatientCardiovascularDisease(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62492)).ToString());
			SetPatientMetabolicDisease(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62506)).ToString());
			SetPatientRespiratoryDisease(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62520)).ToString());
			SetPatientLiverDisease(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62536)).ToString());
			SetPatientOutsideStop(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62548)).ToString());
			SetPatientInsideStopReason(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62564)).ToString());
			SetPatientInsideStop(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62584)).ToString());
			SetPatientEcgStationary(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62600)).ToString());
			SetPatientVf(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62612)).ToString());
			SetPatientVt(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62620)).ToString());
			SetPatientPulseless(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62628)).ToString());
			SetPatientUnclear(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62642)).ToString());
			// Only this column goes through ParseIntValue, with 0 as its fallback argument.
			SetDefibrillationTimes(info, ParseIntValue(GetDataRowValue(row, StringResources.rDSaDvQdkg(62652)).ToString(), 0));
			SetEpinephrineDose(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(62664)).ToString(), new decimal(0)));
			SetSaps(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(62680)).ToString(), new decimal(0)));
			SetApache(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(62698)).ToString(), new decimal(0)));
			SetShock(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62720)).ToString());
			SetRrt(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62728)).ToString());
			SetOrganFailure(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(62744)).ToString());

			// The start and end times for IABP, CRRT and ventilator each use the same date check.
			// Each matching duration is read from its own column and is not computed from the two
			// times.
			parsed = DateTime.TryParse(GetDataRowValue(row, StringResources.rDSaDvQdkg(62762)).ToString(), out tempDate);
			if (parsed && IsDateAfter(tempDate, minDate))
				SetIABPStartTime(info, tempDate);
			parsed = DateTime.TryParse(GetDataRowValue(row, StringResources.rDSaDvQdkg(62782)).ToString(), out tempDate);
			if (parsed && IsDateAfter(tempDate, minDate))
				SetIABPEndTime(info, tempDate);
			SetIABPDuration(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(62802)).ToString(), new decimal(0)));

			parsed = DateTime.TryParse(GetDataRowValue(row, StringResources.rDSaDvQdkg(62820)).ToString(), out tempDate);
			if (parsed && IsDateAfter(tempDate, minDate))
				SetCRRTStartTime(info, tempDate);
			parsed = DateTime.TryParse(GetDataRowValue(row, StringResources.rDSaDvQdkg(62840)).ToString(), out tempDate);
			if (parsed && IsDateAfter(tempDate, minDate))
				SetCRRTEndTime(info, tempDate);
			SetCRRTDuration(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(62860)).ToString(), new decimal(0)));

			parsed = DateTime.TryParse(GetDataRowValue(row, StringResources.rDSaDvQdkg(62878)).ToString(), out tempDate);
			if (parsed && IsDateAfter(tempDate, minDate))
				SetVentilatorStartTime(info, tempDate);
			parsed = DateTime.TryParse(GetDataRowValue(row, StringResources.rDSaDvQdkg(62896)).ToString(), out tempDate);
			if (parsed && IsDateAfter(tempDate, minDate))
				SetVentilatorEndTime(info, tempDate);
			SetVentilatorDuration(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(62914)).ToString(), new decimal(0)));

			SetNSE2h(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(62930)).ToString(), new decimal(0)));
			SetNSE12h(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(62946)).ToString(), new decimal(0)));
			SetNSE24h(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(62964)).ToString(), new decimal(0)));
			SetNSE48h(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(62982)).ToString(), new decimal(0)));
			SetNSE72h(info, ParseStringToDecimal(GetDataRowValue(row, StringResources.rDSaDvQdkg(63000)).ToString(), new decimal(0)));
			SetMyoclonus(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(63018)).ToString());
			SetEpilepticus(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(63028)).ToString());
			SetEeg24(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(63040)).ToString());
			SetEEG24Burst(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(63066)).ToString());
			SetEEG24Isoelectric(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(63084)).ToString());
			SetSomatosensory(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(63104)).ToString());
			SetPupillaryReflex(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(63130)).ToString());
			SetCornealReflex(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(63146)).ToString());
			SetPainReflex(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(63158)).ToString());
			SetExtensor(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(63170)).ToString());
			SetSomatosensory72(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(63182)).ToString());
			SetEeg72(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(63224)).ToString());
			SetSixMonthNeuroStatus(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(63250)).ToString());
			SetNote(info, GetDataRowValue(row, StringResources.rDSaDvQdkg(63274)).ToString());
			// The add time comes from GetCurrentTime at the moment of import, not from the row.
			SetAddTime(info, GetCurrentTime());

			// The record is inserted once per call, and nothing here checks for an existing
			// duplicate before inserting.
			result = BLLFactory<HeartPatient>.Instance.Insert(info);
			return result;
		}

    }
}
