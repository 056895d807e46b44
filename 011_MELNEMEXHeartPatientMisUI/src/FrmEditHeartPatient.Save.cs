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
			// Both save paths use this method, and it copies every listed control into the record.
			// On an update, each of these fields is replaced by what the form currently shows.
			SetPatientHospital(info, GetControlText2(comboBoxEdit18));
			SetPatientName(info, GetControlText2(patientNameEdit));
			SetPatientSex(info, GetControlText2(comboBoxEdit1));
			SetPatientAge(info, GetSpinValue(ageSpin));
			SetPatientIdNumber(info, GetControlText2(idNumberEdit));
			SetPatientIdentityCard(info, GetControlText2(phoneEdit));
			SetPatientAddress(info, GetControlText2(addressEdit));
			SetPatientTelephone(info, GetControlText2(idCardEdit));
			SetHeartStopTime(info, GetDateEditValue(birthDateEdit));
			SetEnterIcuDate(info, GetDateEditValue(admissionDateEdit));
			SetLeaveDate(info, GetDateEditValue(dateEdit3));
			SetTransferDate(info, GetDateEditValue(dateEdit10));
			SetDeadDate(info, GetDateEditValue(reviewDateEdit));
			SetHeartStopToCpr(info, GetControlText2(maritalGroup));
			SetCprToRosc(info, GetControlText2(bloodTypeGroup));
			SetReachTarget(info, GetSpinValue(reachTargetSpin));
			SetDureTime(info, GetSpinValue(spinEdit3));
			SetRewarmingTime(info, GetSpinValue(diastolicSpinEdit));
			SetCoolingMethod(info, GetControlText2(checkedComboBoxEdit1));
			SetNervousDisease(info, GetControlText2(diagnosisMemoEdit));
			SetCardiovascular(info, GetControlText2(checkedComboBoxEdit2));
			SetMetabolicDisease(info, GetControlText2(comboBoxEdit15));
			SetRespiratoryDisease(info, GetControlText2(bedCombo));
			SetLiverDisease(info, GetControlText2(comboBoxEdit17));
			SetOutSideStop(info, GetControlText2(exerciseRadioGroup));
			SetInsideStopReason(info, GetControlText2(drinkingGroup));
			SetInsideStop(info, GetControlText2(consentGroup));
			SetEcgStationary(info, GetControlText2(comboBoxEdit3));
			SetVf(info, GetControlText2(comboBoxEdit4));
			SetVt(info, GetControlText2(vtCombo));
			SetPulseless(info, GetControlText2(comboBoxEdit5));
			SetUnclear(info, GetControlText2(comboBoxEdit6));
			// The text is parsed with a default of 0, so an empty or non-numeric entry is saved as
			// zero defibrillations.
			SetDefibrillationTimes(info, ParseInt32(GetControlText2(durationSpinEdit), 0));
			SetEpinephrineDose(info, GetSpinValue(durationSpin));
			SetSaps(info, GetSpinValue(pulseSpinEdit));
			SetApache(info, GetSpinValue(diastolicSpin));
			SetShock(info, GetControlText2(comboBoxEdit7));
			SetRrt(info, GetControlText2(comboBoxEdit8));
			SetOrganFailure(info, GetControlText2(comboBoxEdit9));
			SetIabpStartTime(info, GetDateEditValue(dateEdit4));
			SetIabpEndTime(info, GetDateEditValue(dateEdit5));
			SetIabpDuration(info, GetHourTimeValue(startTimeControl));
			SetCrrtStartTime(info, GetDateEditValue(admissionDateEdit2));
			SetCrrtEndTime(info, GetDateEditValue(dateEdit7));
			SetCrrtDuration(info, GetHourTimeValue(endTimeControl));
			SetVentilatorStartTime(info, GetDateEditValue(nextVisitDateEdit));
			SetVentilatorEndTime(info, GetDateEditValue(dateEdit9));
			SetVentilatorDuration(info, GetHourTimeValue(hourTimeControl3));
			SetNse2h(info, GetSpinValue(bloodSugarSpinEdit));
			SetNse12h(info, GetSpinValue(cholesterolSpinEdit));
			SetNse24h(info, GetSpinValue(hemoglobinSpinEdit));
			SetNse48h(info, GetSpinValue(oxygenSpinEdit));
			SetNse72h(info, GetSpinValue(bmiSpin));
			SetMyoclonus(info, GetControlText2(comboBoxEdit13));
			SetEpilepticus(info, GetControlText2(comboBoxEdit19));
			SetEeg24(info, GetControlText2(followUpNoteEdit));
			SetEeg24Burst(info, GetControlText2(burstSuppressionCombo));
			SetEeg24Isoelectric(info, GetControlText2(channelComboBox));
			SetSomatosensory(info, GetControlText2(allergyCombo));
			SetPupillaryReflex(info, GetControlText2(comboBoxEdit10));
			SetCornealReflex(info, GetControlText2(comboBoxEdit11));
			SetPainReflex(info, GetControlText2(comboBoxEdit12));
			SetExtensor(info, GetControlText2(comboBoxEdit22));
			SetSomatosensory72(info, GetControlText2(comboBoxEdit23));
			SetEeg72(info, GetControlText2(conclusionMemo));
			SetSixMonthNeuroStatus(info, GetControlText2(adherenceRadioGroup));
			SetNote(info, GetControlText2(attachmentNoteEdit));
		}

		public override bool SaveAddNew()
		{
			MELNEMEX.HeartPatientMis.Entity.HeartPatientInfo info = patientInfo;
			FillPatientFromControls(info);
			// The add time is set after the controls are copied, so no control can overwrite it.
			// Only an insert sets it; an update keeps the stored value.
			SetAddTime(info, GetCurrentTime());
			try
			{
				bool succeed = BLLFactory<HeartPatient>.Instance.Insert(info);
				if (succeed)
				{
					return true;
				}
			}
			catch (Exception ex)
			{
				// The error is logged before the message box appears, so the log entry exists even
				// if the user leaves the dialog open.
				LogError2(ex);
				ShowErrorMessage2(GetExceptionMessage2(ex));
			}

			// This is reached when Insert or Update returns false without throwing. In that case
			// no error is logged or shown to the user.
			return false;
		}

		public override bool SaveUpdated()
		{
			// Update starts from the stored record rather than a new one, so any field this form
			// does not set keeps its saved value. If no record matches ID, nothing is written, no
			// message is shown, and false is returned.
			MELNEMEX.HeartPatientMis.Entity.HeartPatientInfo info = BLLFactory<HeartPatient>.Instance.FindByID(ID);
			if (info != null)
			{
				FillPatientFromControls(info);
				try
				{
					// The key passed to Update is read from the loaded record, not from the form.
					bool succeed = BLLFactory<HeartPatient>.Instance.Update(info, GetPatientId(info));
					if (succeed)
					{
						return true;
					}
				}
				catch (Exception ex)
				{
					LogError2(ex);
					ShowErrorMessage2(GetExceptionMessage2(ex));
				}
			}

			return false;
		}

		/// <summary>
		/// Every field change calls SaveForm, so the save logic runs once for each edit.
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
			// components is null when the designer created no components, so it is disposed only
			// when it exists and only on an explicit dispose.
			if (disposing && components != null)
			{
				DisposeObject8(components);
			}
			base.Dispose(disposing);
		}
	}
}
