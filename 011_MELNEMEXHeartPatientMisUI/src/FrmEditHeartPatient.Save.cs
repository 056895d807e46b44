/*
 * Saves a heart patient record from the edit form. FillPatientFromControls copies each input
 * control's value into a HeartPatientInfo entity through per-field setters, and both save paths
 * depend on it. SaveAddNew fills the form's patientInfo object, stamps an add time and inserts it.
 * SaveUpdated reloads the stored record by ID, overwrites it from the controls and updates it
 * under the key read from the entity. Both return true only when the business layer reports
 * success, and report any exception to the user instead of rethrowing it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.HeartPatientMis.UI.UI.Control;

namespace MELNEMEX.HeartPatientMis.UI
{
	/// <summary>
	/// 心梗患者明细录入
	/// </summary>
	public partial class FrmEditHeartPatient : BaseEditForm
	{
		/// <summary>
		/// 实体赋值
		/// </summary>
		/// <param name="info"></param>
		private void FillPatientFromControls(MELNEMEX.HeartPatientMis.Entity.HeartPatientInfo info)
		{
			// Each line reads one control and writes the matching entity property; a control that
			// is not listed here is never saved, so a new field needs a line in this method.
			SetPatientHospital(info, GetControlText(departmentCombo));
			SetPatientName(info, GetControlText(patientNameEdit));
			SetPatientSex(info, GetControlText(sexCombo));
			SetPatientAge(info, GetSpinValue(ageSpin));
			SetPatientIdNumber(info, GetControlText(idNumberEdit));
			SetPatientIdentityCard(info, GetControlText(idCardEdit));
			SetPatientAddress(info, GetControlText(addressEdit));
			SetPatientTelephone(info, GetControlText(phoneEdit));
			SetHeartStopTime(info, GetDateEditValue(heartStopDateEdit));
			SetEnterIcuDate(info, GetDateEditValue(enterIcuDateEdit));
			SetLeaveDate(info, GetDateEditValue(leaveIcuDateEdit));
			SetTransferDate(info, GetDateEditValue(transferDateEdit));
			SetDeadDate(info, GetDateEditValue(deadDateEdit));
			SetHeartStopToCpr(info, GetControlText(heartStopToCprGroup));
			SetCprToRosc(info, GetControlText(cprToRoscGroup));
			SetReachTarget(info, GetSpinValue(reachTargetSpin));
			SetDureTime(info, GetSpinValue(coolingDurationSpinEdit));
			SetRewarmingTime(info, GetSpinValue(rewarmingSpinEdit));
			SetCoolingMethod(info, GetControlText(coolingMethodCombo));
			SetNervousDisease(info, GetControlText(nervousDiseaseMemoEdit));
			SetCardiovascular(info, GetControlText(cardiovascularCombo));
			SetMetabolicDisease(info, GetControlText(metabolicDiseaseCombo));
			SetRespiratoryDisease(info, GetControlText(respiratoryDiseaseCombo));
			SetLiverDisease(info, GetControlText(liverDiseaseCombo));
			SetOutSideStop(info, GetControlText(outsideStopRadioGroup));
			SetInsideStopReason(info, GetControlText(insideStopReasonGroup));
			SetInsideStop(info, GetControlText(insideStopGroup));
			SetEcgStationary(info, GetControlText(ecgStationaryCombo));
			SetVf(info, GetControlText(vfCombo));
			SetVt(info, GetControlText(vtCombo));
			SetPulseless(info, GetControlText(pulselessCombo));
			SetUnclear(info, GetControlText(rhythmUnclearCombo));
			// The defibrillation count is parsed from the control's text into an integer, with 0
			// as the second argument, instead of being read through GetSpinValue like the other
			// spin edits.
			SetDefibrillationTimes(info, ParseInt32(GetControlText(defibrillationSpinEdit), 0));
			SetEpinephrineDose(info, GetSpinValue(epinephrineDoseSpin));
			SetSaps(info, GetSpinValue(sapsSpinEdit));
			SetApache(info, GetSpinValue(apacheSpin));
			SetShock(info, GetControlText(shockCombo));
			SetRrt(info, GetControlText(rrtCombo));
			SetOrganFailure(info, GetControlText(organFailureCombo));
			SetIabpStartTime(info, GetDateEditValue(iabpStartDateEdit));
			SetIabpEndTime(info, GetDateEditValue(iabpEndDateEdit));
			// The three duration fields come from hour-time controls, not from the start and end
			// dates beside them, so they are stored as entered rather than computed.
			SetIabpDuration(info, GetHourTimeValue(iabpDurationControl));
			SetCrrtStartTime(info, GetDateEditValue(crrtStartDateEdit));
			SetCrrtEndTime(info, GetDateEditValue(crrtEndDateEdit));
			SetCrrtDuration(info, GetHourTimeValue(crrtDurationControl));
			SetVentilatorStartTime(info, GetDateEditValue(ventilatorStartDateEdit));
			SetVentilatorEndTime(info, GetDateEditValue(ventilatorEndDateEdit));
			SetVentilatorDuration(info, GetHourTimeValue(ventilatorDurationControl));
			SetNse2h(info, GetSpinValue(nse2hSpinEdit));
			SetNse12h(info, GetSpinValue(nse12hSpinEdit));
			SetNse24h(info, GetSpinValue(nse24hSpinEdit));
			SetNse48h(info, GetSpinValue(nse48hSpinEdit));
			SetNse72h(info, GetSpinValue(nse72hSpin));
			SetMyoclonus(info, GetControlText(myoclonusCombo));
			SetEpilepticus(info, GetControlText(epilepticusCombo));
			SetEeg24(info, GetControlText(eeg24MemoEdit));
			SetEeg24Burst(info, GetControlText(burstSuppressionCombo));
			SetEeg24Isoelectric(info, GetControlText(isoelectricComboBox));
			SetSomatosensory(info, GetControlText(somatosensoryCombo));
			SetPupillaryReflex(info, GetControlText(pupillaryReflexCombo));
			SetCornealReflex(info, GetControlText(cornealReflexCombo));
			SetPainReflex(info, GetControlText(painReflexCombo));
			SetExtensor(info, GetControlText(extensorCombo));
			SetSomatosensory72(info, GetControlText(somatosensory72Combo));
			SetEeg72(info, GetControlText(eeg72Memo));
			SetSixMonthNeuroStatus(info, GetControlText(neuroOutcomeRadioGroup));
			SetNote(info, GetControlText(attachmentNoteEdit));
		}

		public override bool SaveAddNew()
		{
			// The form's own patientInfo object is filled directly, so a failed insert still
			// leaves it holding the edited values and the add time.
			MELNEMEX.HeartPatientMis.Entity.HeartPatientInfo info = patientInfo;
			FillPatientFromControls(info);
			// The add time is set only on insert; SaveUpdated never calls SetAddTime, so an update
			// keeps the stored value.
			SetAddTime(info, GetCurrentTime());
			try
			{
				// A false result from Insert without an exception returns false and shows no
				// message.
				bool succeed = BLLFactory<HeartPatient>.Instance.Insert(info);
				if (succeed)
				{
					return true;
				}
			}
			catch (Exception ex)
			{
				// The exception is logged and its message shown, then swallowed so that the method
				// falls through and returns false.
				LogError(ex);
				ShowErrorMessage(GetExceptionMessage(ex));
			}

			return false;
		}

		public override bool SaveUpdated()
		{
			// The record is reloaded so that properties not mapped to a control keep their stored
			// values when the form's fields are written over them.
			MELNEMEX.HeartPatientMis.Entity.HeartPatientInfo info = BLLFactory<HeartPatient>.Instance.FindByID(ID);
			// If no record matches ID, the method returns false without showing any message.
			if (info != null)
			{
				FillPatientFromControls(info);
				try
				{
					// The update key is taken from the reloaded entity, and it is read after
					// FillPatientFromControls has run.
					bool succeed = BLLFactory<HeartPatient>.Instance.Update(info, GetPatientId(info));
					if (succeed)
					{
						return true;
					}
				}
				catch (Exception ex)
				{
					LogError(ex);
					ShowErrorMessage(GetExceptionMessage(ex));
				}
			}

			return false;
		}

		/// <summary>
		/// Both change handlers call SaveForm, so every change event raised by a control wired to
		/// them triggers a save attempt.
		/// </summary>
		private void OnPatientFieldChanged(object sender, EventArgs e)
		{
			SaveForm();
		}
		private void OnPatientFieldModified(object sender, EventArgs e)
		{
			SaveForm();
		}

		protected override void Dispose(bool disposing)
		{
			// Only the designer's component container is disposed here, and only on an explicit
			// dispose; base.Dispose runs in either case.
			if (disposing && components != null)
			{
				DisposeObject(components);
			}
			base.Dispose(disposing);
		}
	}
}
