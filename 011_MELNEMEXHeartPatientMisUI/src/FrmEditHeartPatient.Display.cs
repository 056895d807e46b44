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

                    SetControlText(comboBoxEdit18, GetPatientHospital(info));
                    SetControlText(patientNameEdit, GetPatientName(info));
                    SetControlText(comboBoxEdit1, GetPatientSex(info));
                    SetSpinValue(ageSpin, GetPatientAge(info));
                    SetControlText(idNumberEdit, GetPatientIdNumber(info));
                    SetControlText(idCardEdit, GetPatientIdentityCard(info));
                    SetControlText(addressEdit, GetPatientAddress(info));
                    SetControlText(phoneEdit, GetPatientTelephone(info));
                    SetDateEditValue(heartStopDateEdit, GetHeartStopTime(info));
                    SetDateEditValue(enterIcuDateEdit, GetEnterIcuDate(info));
                    SetDateEditValue(dateEdit3, GetLeaveDate(info));
                    SetDateEditValue(dateEdit10, GetTransferDate(info));
                    SetDateEditValue(deadDateEdit, GetDeadDate(info));
                    SetRadioGroupItem(heartStopToCprGroup, GetHeartStopToCpr(info));
                    SetRadioGroupItem(cprToRoscGroup, GetCprToRosc(info));
                    SetSpinValue(reachTargetSpin, GetReachTarget(info));
                    SetSpinValue(spinEdit3, GetDureTime(info));
                    SetSpinValue(rewarmingSpinEdit, GetRewarmingTime(info));
                    SetControlText(checkedComboBoxEdit1, GetCoolingMethod(info));
                    SetControlText(nervousDiseaseMemoEdit, GetNervousDisease(info));
                    SetControlText(checkedComboBoxEdit2, GetCardiovascular(info));
                    SetControlText(comboBoxEdit15, GetMetabolicDisease(info));
                    SetControlText(respiratoryDiseaseCombo, GetRespiratoryDisease(info));
                    SetControlText(comboBoxEdit17, GetLiverDisease(info));
                    SetRadioGroupItem(outsideStopRadioGroup, GetOutsideStop(info));
                    SetRadioGroupItem(insideStopGroup, GetInsideStop(info));
                    SetRadioGroupItem(insideStopReasonGroup, GetInsideStopReason(info));
                    SetControlText(comboBoxEdit3, GetEcgStationary(info));
                    SetControlText(comboBoxEdit4, GetVf(info));
                    SetControlText(vtCombo, GetVt(info));
                    SetControlText(comboBoxEdit5, GetPulseless(info));
                    SetControlText(comboBoxEdit6, GetUnclear(info));
                    // The stored defibrillation count is an integer, but the spin editor takes a
                    // decimal, so it is converted first.
                    SetSpinValue(defibrillationSpinEdit, ConvertIntToDecimal(GetDefibrillationTimes(info)));
                    SetSpinValue(epinephrineDoseSpin, GetEpinephrineDose(info));
                    SetSpinValue(sapsSpinEdit, GetSaps(info));
                    SetSpinValue(apacheSpin, GetApache(info));
                    SetControlText(comboBoxEdit7, GetShock(info));
                    SetControlText(comboBoxEdit8, GetRrt(info));
                    SetControlText(comboBoxEdit9, GetOrganFailure(info));
                    SetDateEditValue(dateEdit4, GetIabpStartTime(info));
                    SetDateEditValue(dateEdit5, GetIabpEndTime(info));
                    // Each duration uses the hour-time control and is read from the record as
                    // stored, not worked out from the start and end dates above it.
                    SetHourTimeValue(iabpDurationControl, GetIabpDuration(info));
                    SetDateEditValue(crrtStartDateEdit, GetCrrtStartTime(info));
                    SetDateEditValue(dateEdit7, GetCrrtEndTime(info));
                    SetHourTimeValue(crrtDurationControl, GetCrrtDuration(info));
                    SetDateEditValue(ventilatorStartDateEdit, GetVentilatorStartTime(info));
                    SetDateEditValue(dateEdit9, GetVentilatorEndTime(info));
                    SetHourTimeValue(hourTimeControl3, GetVentilatorDuration(info));
                    SetSpinValue(nse2hSpinEdit, GetNse2h(info));
                    SetSpinValue(nse12hSpinEdit, GetNse12h(info));
                    SetSpinValue(nse24hSpinEdit, GetNse24h(info));
                    SetSpinValue(nse48hSpinEdit, GetNse48h(info));
                    SetSpinValue(nse72hSpin, GetNse72h(info));
                    SetControlText(comboBoxEdit13, GetMyoclonus(info));
                    SetControlText(comboBoxEdit19, GetEpilepticus(info));
                    SetControlText(eeg24MemoEdit, GetEeg24(info));
                    SetControlText(burstSuppressionCombo, GetEeg24Burst(info));
                    SetControlText(isoelectricComboBox, GetEeg24Isoelectric(info));
                    SetControlText(somatosensoryCombo, GetSomatosensory(info));
                    SetControlText(comboBoxEdit10, GetPupillaryReflex(info));
                    SetControlText(comboBoxEdit11, GetCornealReflex(info));
                    SetControlText(comboBoxEdit12, GetPainReflex(info));
                    SetControlText(comboBoxEdit22, GetExtensor(info));
                    SetControlText(comboBoxEdit23, GetSomatosensory72(info));
                    SetControlText(eeg72Memo, GetEeg72(info));
                    SetRadioGroupItem(neuroOutcomeRadioGroup, GetSixMonthNeuroStatus(info));
                    SetControlText(attachmentNoteEdit, GetNote(info));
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
            if (IsDesignMode(this))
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
