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
            // Load the dropdown and radio options first, so the item values set below can be
            // matched to existing choices.
            LoadFormOptions();

            if (!IsEmptyText(ID))
            {
                // A missing record leaves every field as it was and skips straight to attachment
                // binding.
                HeartPatientInfo info = BLLFactory<HeartPatient>.Instance.FindByID(ID);
                if (info != null)
                {
                    // Keep the loaded record so LoadAttachments and SaveForm work on the same
                    // patient as the fields shown.
                    patientInfo = info;

                    SetControlText2(comboBoxEdit18, GetPatientHospital(info));
                    SetControlText2(patientNameEdit, GetPatientName(info));
                    SetControlText2(comboBoxEdit1, GetPatientSex(info));
                    SetSpinValue2(ageSpin, GetPatientAge(info));
                    SetControlText2(idNumberEdit, GetPatientIdNumber(info));
                    SetControlText2(phoneEdit, GetPatientIdentityCard(info));
                    SetControlText2(addressEdit, GetPatientAddress(info));
                    SetControlText2(idCardEdit, GetPatientTelephone(info));
                    SetDateEditValue(birthDateEdit, GetHeartStopTime(info));
                    SetDateEditValue(admissionDateEdit, GetEnterIcuDate(info));
                    SetDateEditValue(dateEdit3, GetLeaveDate(info));
                    SetDateEditValue(dateEdit10, GetTransferDate(info));
                    SetDateEditValue(reviewDateEdit, GetDeadDate(info));
                    SetRadioGroupItem(maritalGroup, GetHeartStopToCpr(info));
                    SetRadioGroupItem(bloodTypeGroup, GetCprToRosc(info));
                    SetSpinValue2(reachTargetSpin, GetReachTarget(info));
                    SetSpinValue2(spinEdit3, GetDureTime(info));
                    SetSpinValue2(diastolicSpinEdit, GetRewarmingTime(info));
                    SetControlText2(checkedComboBoxEdit1, GetCoolingMethod(info));
                    SetControlText2(diagnosisMemoEdit, GetNervousDisease(info));
                    SetControlText2(checkedComboBoxEdit2, GetCardiovascular(info));
                    SetControlText2(comboBoxEdit15, GetMetabolicDisease(info));
                    SetControlText2(bedCombo, GetRespiratoryDisease(info));
                    SetControlText2(comboBoxEdit17, GetLiverDisease(info));
                    SetRadioGroupItem(exerciseRadioGroup, GetOutsideStop(info));
                    SetRadioGroupItem(consentGroup, GetInsideStop(info));
                    SetRadioGroupItem(drinkingGroup, GetInsideStopReason(info));
                    SetControlText2(comboBoxEdit3, GetEcgStationary(info));
                    SetControlText2(comboBoxEdit4, GetVf(info));
                    SetControlText2(vtCombo, GetVt(info));
                    SetControlText2(comboBoxEdit5, GetPulseless(info));
                    SetControlText2(comboBoxEdit6, GetUnclear(info));
                    // The stored defibrillation count is an integer, but the spin editor takes a
                    // decimal, so it is converted first.
                    SetSpinValue2(durationSpinEdit, ConvertIntToDecimal(GetDefibrillationTimes(info)));
                    SetSpinValue2(durationSpin, GetEpinephrineDose(info));
                    SetSpinValue2(pulseSpinEdit, GetSaps(info));
                    SetSpinValue2(diastolicSpin, GetApache(info));
                    SetControlText2(comboBoxEdit7, GetShock(info));
                    SetControlText2(comboBoxEdit8, GetRrt(info));
                    SetControlText2(comboBoxEdit9, GetOrganFailure(info));
                    SetDateEditValue(dateEdit4, GetIabpStartTime(info));
                    SetDateEditValue(dateEdit5, GetIabpEndTime(info));
                    // Each duration uses the hour-time control and is read from the record as
                    // stored, not worked out from the start and end dates above it.
                    SetHourTimeValue(startTimeControl, GetIabpDuration(info));
                    SetDateEditValue(admissionDateEdit2, GetCrrtStartTime(info));
                    SetDateEditValue(dateEdit7, GetCrrtEndTime(info));
                    SetHourTimeValue(endTimeControl, GetCrrtDuration(info));
                    SetDateEditValue(nextVisitDateEdit, GetVentilatorStartTime(info));
                    SetDateEditValue(dateEdit9, GetVentilatorEndTime(info));
                    SetHourTimeValue(hourTimeControl3, GetVentilatorDuration(info));
                    SetSpinValue2(bloodSugarSpinEdit, GetNse2h(info));
                    SetSpinValue2(cholesterolSpinEdit, GetNse12h(info));
                    SetSpinValue2(hemoglobinSpinEdit, GetNse24h(info));
                    SetSpinValue2(oxygenSpinEdit, GetNse48h(info));
                    SetSpinValue2(bmiSpin, GetNse72h(info));
                    SetControlText2(comboBoxEdit13, GetMyoclonus(info));
                    SetControlText2(comboBoxEdit19, GetEpilepticus(info));
                    SetControlText2(followUpNoteEdit, GetEeg24(info));
                    SetControlText2(burstSuppressionCombo, GetEeg24Burst(info));
                    SetControlText2(channelComboBox, GetEeg24Isoelectric(info));
                    SetControlText2(allergyCombo, GetSomatosensory(info));
                    SetControlText2(comboBoxEdit10, GetPupillaryReflex(info));
                    SetControlText2(comboBoxEdit11, GetCornealReflex(info));
                    SetControlText2(comboBoxEdit12, GetPainReflex(info));
                    SetControlText2(comboBoxEdit22, GetExtensor(info));
                    SetControlText2(comboBoxEdit23, GetSomatosensory72(info));
                    SetControlText2(conclusionMemo, GetEeg72(info));
                    SetRadioGroupItem(adherenceRadioGroup, GetSixMonthNeuroStatus(info));
                    SetControlText2(attachmentNoteEdit, GetNote(info));
                }
            }

            // Runs even when no record was loaded, so the attachment control is always bound; with
            // an empty ID it uses whatever patientInfo already holds, such as the fresh instance
            // set by ClearScreen.
            LoadAttachments(patientInfo);
            FocusControl(patientNameEdit);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadAttachments(HeartPatientInfo info)
        {
            // The attachment GUID from the record decides which group of files the control shows,
            // and the current login name is recorded as the user.
            SetAttachmentGuid(attachmentControl, GetAttachGuid(info));
            SetAttachmentUserId(attachmentControl, GetUserName(Portal.GlobalControlInstance.LoginInfo));
            // Bind only after the GUID and user are set, so the listed files belong to this
            // record.
            BindAttachmentData(attachmentControl);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveForm()
        {
            // In the designer there is no record or login to use, so nothing is prepared.
            if (IsDesignMode3(this))
            {
                return;
            }

            string Name = patientNameEdit.Text.Trim();
            string IdCard = idNumberEdit.Text.Trim();
            // Attachments are keyed by both name and ID number; if either is blank after trimming,
            // nothing is set up and no error is shown.
            if (IsEmptyText(Name) || IsEmptyText(IdCard))
            {
                return;
            }

            // The attachment name is built from a format resource filled with the trimmed name and
            // ID number.
            string attachmentName = (string)FormatText(StringResources.StringResources.rDSaDvQdkg(30616), Name, IdCard);
            // Ties the attachment to the current record's patient ID and the logged-in user.
            InitAttachment(attachmentControl, attachmentName, GetPatientId(patientInfo), GetUserName(Portal.GlobalControlInstance.LoginInfo));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ClearScreen()
        {
            // Replace the record before the base clear, so a later save or attachment load starts
            // from an empty record and not the one shown before.
            patientInfo = new HeartPatientInfo();
            base.ClearScreen();
        }
    }
}
