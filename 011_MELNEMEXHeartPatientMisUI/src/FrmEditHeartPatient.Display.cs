/*
 * Fills the heart-patient edit form from a stored record and ties its attachment control to that
 * record. DisplayData loads the form's options, then, when ID is set, fetches the record through
 * BLLFactory, keeps it in patientInfo and copies each field into its control with the setter
 * matching the control kind: text, spin, date, radio group or hour duration. patientInfo is shared
 * state: ClearScreen replaces it with a new empty record, a successful load overwrites it, and
 * LoadAttachments and SaveForm read it to key the attachments. SaveForm builds an attachment name
 * from the patient name and ID number.
 */
namespace MELNEMEX.HeartPatientMis.UI
{
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.HeartPatientMis.BLL;
    using MELNEMEX.HeartPatientMis.Entity;

    public partial class FrmEditHeartPatient : BaseEditForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DisplayData()
        {
            // Called on every display, before any lookup and whether or not a record is later
            // found.
            LoadFormOptions();

            // With an empty ID no lookup happens and the record-bound controls keep their current
            // values.
            if (!IsEmptyText(ID))
            {
                HeartPatientInfo info = BLLFactory<HeartPatient>.Instance.FindByID(ID);
                // If FindByID returns null, patientInfo is left unchanged and no control is
                // filled, so the attachment binding below still uses the earlier record.
                if (info != null)
                {
                    // Stored before the controls are filled, so LoadAttachments and SaveForm work
                    // on the record just loaded.
                    patientInfo = info;

                    SetControlText(departmentCombo, GetPatientHospital(info));
                    SetControlText(patientNameEdit, GetPatientName(info));
                    SetControlText(sexCombo, GetPatientSex(info));
                    SetSpinValue(ageSpin, GetPatientAge(info));
                    SetControlText(idNumberEdit, GetPatientIdNumber(info));
                    SetControlText(idCardEdit, GetPatientIdentityCard(info));
                    SetControlText(addressEdit, GetPatientAddress(info));
                    SetControlText(phoneEdit, GetPatientTelephone(info));
                    SetDateEditValue(heartStopDateEdit, GetHeartStopTime(info));
                    SetDateEditValue(enterIcuDateEdit, GetEnterIcuDate(info));
                    SetDateEditValue(leaveIcuDateEdit, GetLeaveDate(info));
                    SetDateEditValue(transferDateEdit, GetTransferDate(info));
                    SetDateEditValue(deadDateEdit, GetDeadDate(info));
                    SetRadioGroupItem(heartStopToCprGroup, GetHeartStopToCpr(info));
                    SetRadioGroupItem(cprToRoscGroup, GetCprToRosc(info));
                    SetSpinValue(reachTargetSpin, GetReachTarget(info));
                    SetSpinValue(coolingDurationSpinEdit, GetDureTime(info));
                    SetSpinValue(rewarmingSpinEdit, GetRewarmingTime(info));
                    SetControlText(coolingMethodCombo, GetCoolingMethod(info));
                    SetControlText(nervousDiseaseMemoEdit, GetNervousDisease(info));
                    SetControlText(cardiovascularCombo, GetCardiovascular(info));
                    SetControlText(metabolicDiseaseCombo, GetMetabolicDisease(info));
                    SetControlText(respiratoryDiseaseCombo, GetRespiratoryDisease(info));
                    SetControlText(liverDiseaseCombo, GetLiverDisease(info));
                    SetRadioGroupItem(outsideStopRadioGroup, GetOutsideStop(info));
                    SetRadioGroupItem(insideStopGroup, GetInsideStop(info));
                    SetRadioGroupItem(insideStopReasonGroup, GetInsideStopReason(info));
                    SetControlText(ecgStationaryCombo, GetEcgStationary(info));
                    SetControlText(vfCombo, GetVf(info));
                    SetControlText(vtCombo, GetVt(info));
                    SetControlText(pulselessCombo, GetPulseless(info));
                    SetControlText(rhythmUnclearCombo, GetUnclear(info));
                    // Unlike the other spin values, the defibrillation count passes through
                    // ConvertIntToDecimal before it reaches SetSpinValue.
                    SetSpinValue(defibrillationSpinEdit, ConvertIntToDecimal(GetDefibrillationTimes(info)));
                    SetSpinValue(epinephrineDoseSpin, GetEpinephrineDose(info));
                    SetSpinValue(sapsSpinEdit, GetSaps(info));
                    SetSpinValue(apacheSpin, GetApache(info));
                    SetControlText(shockCombo, GetShock(info));
                    SetControlText(rrtCombo, GetRrt(info));
                    SetControlText(organFailureCombo, GetOrganFailure(info));
                    SetDateEditValue(iabpStartDateEdit, GetIabpStartTime(info));
                    SetDateEditValue(iabpEndDateEdit, GetIabpEndTime(info));
                    // The stored duration is shown as read from the record; it is not derived here
                    // from the start and end dates set above.
                    SetHourTimeValue(iabpDurationControl, GetIabpDuration(info));
                    SetDateEditValue(crrtStartDateEdit, GetCrrtStartTime(info));
                    SetDateEditValue(crrtEndDateEdit, GetCrrtEndTime(info));
                    SetHourTimeValue(crrtDurationControl, GetCrrtDuration(info));
                    SetDateEditValue(ventilatorStartDateEdit, GetVentilatorStartTime(info));
                    SetDateEditValue(ventilatorEndDateEdit, GetVentilatorEndTime(info));
                    SetHourTimeValue(ventilatorDurationControl, GetVentilatorDuration(info));
                    SetSpinValue(nse2hSpinEdit, GetNse2h(info));
                    SetSpinValue(nse12hSpinEdit, GetNse12h(info));
                    SetSpinValue(nse24hSpinEdit, GetNse24h(info));
                    SetSpinValue(nse48hSpinEdit, GetNse48h(info));
                    SetSpinValue(nse72hSpin, GetNse72h(info));
                    SetControlText(myoclonusCombo, GetMyoclonus(info));
                    SetControlText(epilepticusCombo, GetEpilepticus(info));
                    SetControlText(eeg24MemoEdit, GetEeg24(info));
                    SetControlText(burstSuppressionCombo, GetEeg24Burst(info));
                    SetControlText(isoelectricComboBox, GetEeg24Isoelectric(info));
                    SetControlText(somatosensoryCombo, GetSomatosensory(info));
                    SetControlText(pupillaryReflexCombo, GetPupillaryReflex(info));
                    SetControlText(cornealReflexCombo, GetCornealReflex(info));
                    SetControlText(painReflexCombo, GetPainReflex(info));
                    SetControlText(extensorCombo, GetExtensor(info));
                    SetControlText(somatosensory72Combo, GetSomatosensory72(info));
                    SetControlText(eeg72Memo, GetEeg72(info));
                    SetRadioGroupItem(neuroOutcomeRadioGroup, GetSixMonthNeuroStatus(info));
                    SetControlText(attachmentNoteEdit, GetNote(info));
                }
            }

            // Runs even when no record was loaded, so the attachment control is always bound; with
            // an empty ID it uses whatever patientInfo already holds, such as the fresh instance
            // set by ClearScreen.
            LoadAttachments(patientInfo);
            // Focus lands on the patient name, which is also the first field SaveForm requires.
            FocusControl(patientNameEdit);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadAttachments(HeartPatientInfo info)
        {
            // The record's attachment GUID groups its files; after ClearScreen this comes from the
            // fresh HeartPatientInfo.
            SetAttachmentGuid(attachmentControl, GetAttachGuid(info));
            // The current login's user name is attached so uploads are recorded against that user.
            SetAttachmentUserId(attachmentControl, GetUserName(Portal.GlobalControlInstance.LoginInfo));
            // Binding comes last, after both the GUID and the user are set on the control.
            BindAttachmentData(attachmentControl);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveForm()
        {
            // Does nothing while the form is hosted in the designer.
            if (IsDesignMode(this))
            {
                return;
            }

            string Name = patientNameEdit.Text.Trim();
            string IdCard = idNumberEdit.Text.Trim();
            // Both values are checked after trimming, so a name of only spaces counts as empty and
            // the attachment setup is skipped without any message.
            if (IsEmptyText(Name) || IsEmptyText(IdCard))
            {
                return;
            }

            // The resource string is a format filled with Name as the first argument and IdCard as
            // the second.
            string attachmentName = (string)FormatText(StringResources.StringResources.rDSaDvQdkg(30616), Name, IdCard);
            // The attachment is keyed by the id of whatever patientInfo holds, the loaded record
            // or the empty one set by ClearScreen.
            InitAttachment(attachmentControl, attachmentName, GetPatientId(patientInfo), GetUserName(Portal.GlobalControlInstance.LoginInfo));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ClearScreen()
        {
            // A new empty record replaces the old one before the base clears the controls, so
            // later reads of patientInfo never see the previous patient.
            patientInfo = new HeartPatientInfo();
            base.ClearScreen();
        }
    }
}
