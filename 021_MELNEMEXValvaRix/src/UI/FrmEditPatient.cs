/*
 * Adds a new patient record or edits an existing one, with the ID field deciding which. An empty
 * ID means insert and a non-empty ID means update. OnSaveClick requires the text in
 * ContactPhoneBox and asks for confirmation when a matching record already exists. It then loads
 * or creates a PatientInfo, fills it through FillPatientInfo (which reads dates via ParseDateBox),
 * and calls Update or Insert on the patient BLL. After a successful save, IsChronicCheck decides
 * whether ResetFormFields clears the form for another entry or the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.ValvaRix.BLL;
using MELNEMEX.ValvaRix.Entity;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// Description of FrmEditPatient.
    /// </summary>
    public partial class FrmEditPatient : Form
    {
        public FrmEditPatient()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // ID starts empty, so a save inserts a new record unless a caller sets ID to an
            // existing record's key beforehand.
            this.ID = String.Empty;
        }

        #region 重置
        /// <summary>
        /// 重置信息登记
        /// </summary>
        private void ResetFormFields()
        {
            // Clearing ID switches the next save to the insert branch, so after an update the form
            // continues in add mode instead of overwriting the same record again.
            this.ID = "";
            this.PatientIdBox.Text = "";
            this.AgeBox.Text = "";
            this.PhoneBox.Text = "";
            this.AddressBox.Text = "";
            this.WeightBox.Text = "";
            this.ContactPhoneBox.Text = "";
            this.AdmissionDateBox.Text = "";
            this.BirthDateBox.Text = "";
            this.DiagnosisBox.Text = "";
            this.DischargeDateBox.Text = "";
            this.NativePlaceBox.Text = "";
            this.MedicalRecordBox.Text = "";
            this.RemarkBox.Text = "";
            this.GenderCombo.Text = "";
            this.IsEmergencyCheck.Checked = false;
            this.EducationCombo.Text = "";
            this.NurseCombo.Text = "";
            this.BedNumberCombo.Text = "";
            this.ReligionCombo.Text = "";
            this.MaritalCombo.Text = "";
            this.DoctorCombo.Text = "";
            this.OccupationCombo.Text = "";
            this.BloodTypeCombo.Text = "";
            this.NationCombo.Text = "";
            this.ResidenceCombo.Text = "";
            this.InsuranceCombo.Text = "";
            this.PartCombo.Text = "";
            this.WardCombo.Text = "";
            this.DepartmentCombo.Text = "";
            this.ContactNameBox.Text = "";
            this.OperationDateBox.Text = "";

            // If the title does not contain the first string-table fragment, Replace leaves the
            // title unchanged.
            this.Text = this.Text.Replace(StringTable.Strings.GetString(18646), StringTable.Strings.GetString(18654));
            // The shown code calls ResetFormFields only after a successful save, so the main
            // dialog is refreshed right after each stored record.
            RefreshMainDialog(Portal.MainControl.MainDialog);
            UpdateMainDialog(Portal.MainControl.MainDialog);
            // Focus returns to the one field OnSaveClick requires, ready for the next entry.
            this.ContactPhoneBox.Focus();
        }
        
        #endregion

        #region 保存窗体数据到实体中
        /// <summary>
        /// 保存窗体数据到实体中
        /// </summary>
        /// <param name="e"></param>
        private void FillPatientInfo(PatientInfo e)
        {
            // Each setter receives the raw control text, including empty text, so blank controls
            // are passed on as well.
            SetIdNumber(e, AddressBox.Text);
            SetHospitalNumber(e, PhoneBox.Text);
            SetPatientName(e, ContactPhoneBox.Text);
            SetLastDiagnosis(e, DiagnosisBox.Text);
            SetTumorSite(e, PartCombo.Text);
            SetContactAddress(e, PatientIdBox.Text);
            SetContactPhone(e, NativePlaceBox.Text);
            SetAdmissionDiagnosis(e, AgeBox.Text);
            SetBedNumber(e, DepartmentCombo.Text);
            SetSpecimenRetained(e, InsuranceCombo.Text);
            SetWeight(e, WeightBox.Text);
            // Dates go through ParseDateBox, so an empty or unparseable box yields
            // Constants.DefaultMinDate instead of throwing.
            SetBirthDate(e, ParseDateBox(BirthDateBox));
            SetDischargeDate(e, ParseDateBox(DischargeDateBox));
            SetAdmissionDate(e, ParseDateBox(AdmissionDateBox));
            SetWard(e, WardCombo.Text);
            SetMedicalRecord(e, MedicalRecordBox.Text);
            SetGender(e, GenderCombo.Text);

            // A string-table fragment is stripped first. Only a non-empty remainder is stored,
            // with a suffix appended. When the remainder is empty, SetRemark is skipped, so on
            // update the entity keeps whatever remark it was loaded with.
            string remark = RemarkBox.Text.Replace(StringTable.Strings.GetString(18622), "");
            if (!string.IsNullOrEmpty(remark))
            {
                SetRemark(e, remark + StringTable.Strings.GetString(18628));
            }

            // The checkbox always maps to one of two string-table values, so this field is never
            // left unset.
            SetEmergency(e, IsEmergencyCheck.Checked ? StringTable.Strings.GetString(18640) : StringTable.Strings.GetString(18634));
            SetEducation(e, EducationCombo.Text);
            SetDoctor(e, DoctorCombo.Text);
            SetOccupation(e, OccupationCombo.Text);
            SetResidence(e, ResidenceCombo.Text);
            SetNurse(e, NurseCombo.Text);
            SetBedNo(e, BedNumberCombo.Text);
            SetReligion(e, ReligionCombo.Text);
            SetMaritalStatus(e, MaritalCombo.Text);
            SetBloodType(e, BloodTypeCombo.Text);
            SetNation(e, NationCombo.Text);
            SetContactName(e, ContactNameBox.Text);
            SetOperationDate(e, ParseDateBox(OperationDateBox));
        }
        #endregion

        #region DateTime类型的安全转型
        /// <summary>
        /// 安全取得DateTime类型值
        /// </summary>
        /// <param name="tb"></param>
        /// <returns></returns>
        private DateTime ParseDateBox(TextBox tb)
        {
            // Example: empty text skips parsing, and text such as "abc" makes DateTime.Parse
            // throw; both return this default. Parsing follows the current culture.
            DateTime dt = Constants.DefaultMinDate;
            if (tb.Text.Length > 0)
            {
                try
                {
                    dt = DateTime.Parse(tb.Text);
                }
                catch
                {
                }
            }
            return dt;
        }
        #endregion

        #region 保存信息
        /// <summary>
        /// 保存信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnSaveClick(object sender, EventArgs e)
        {
            StatusLabel.Text = "";
            // ContactPhoneBox is the only required field; an empty value shows a tip, moves focus
            // there and saves nothing.
            if (ContactPhoneBox.Text.Length == 0)
            {
                ShowTips(StringTable.Strings.GetString(18662));
                ContactPhoneBox.Focus();
                return;
            }

            if (!string.IsNullOrEmpty(this.ID))
            {
                // Single quotes are doubled so the typed text can sit inside the quoted condition.
                // Any row the condition finds triggers a Yes/No prompt, and No cancels the save.
                string condition = string.Format(StringTable.Strings.GetString(18680), ContactPhoneBox.Text.Replace("'", "''"), this.ID);
                bool exist = BLLFactory<Patient>.Instance.Find(condition, null).Count > 0;
                if (exist)
                {
                    if (ShowYesNo(string.Format(StringTable.Strings.GetString(18728), ContactPhoneBox.Text)) == DialogResult.No)
                    {
                        return;
                    }
                }

                // Reloading the stored record means fields that FillPatientInfo does not set keep
                // their stored values. If no record has this ID, the save returns without a
                // message.
                PatientInfo patientInfo = BLLFactory<Patient>.Instance.FindByID(this.ID, null);
                if (patientInfo == null)
                {
                    return;
                }
                FillPatientInfo(patientInfo);

                try
                {
                    // The key passed to Update comes from the filled entity through GetPatientKey.
                    BLLFactory<Patient>.Instance.Update(patientInfo, GetPatientKey(patientInfo).ToString(), null);
                    ShowTips(StringTable.Strings.GetString(18778));
                    // Checked keeps the form open and cleared for another patient; unchecked sets
                    // DialogResult OK, which closes a modally shown form.
                    if (IsChronicCheck.Checked)
                    {
                        ResetFormFields();
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    // On failure the error is logged and shown, and the form keeps the entered
                    // values so the user can retry.
                    LogError(ex);
                    ShowError(ex.Message);
                }
            }
            else
            {
                // For a new record, KeyExists looks up the typed text. Answering Yes still
                // inserts, so duplicates are possible after confirmation.
                bool exist = KeyExists(BLLFactory<Patient>.Instance, StringTable.Strings.GetString(18790), ContactPhoneBox.Text, null);
                if (exist)
                {
                    if (ShowYesNo(string.Format(StringTable.Strings.GetString(18798), ContactPhoneBox.Text)) == DialogResult.No)
                    {
                        return;
                    }
                }

                // A fresh entity is used, so anything FillPatientInfo skips, such as an empty
                // remark, stays at the PatientInfo default.
                PatientInfo patientInfo = new PatientInfo();
                FillPatientInfo(patientInfo);

                try
                {
                    BLLFactory<Patient>.Instance.Insert(patientInfo, null);
                    ShowTips(StringTable.Strings.GetString(18848));
                    if (IsChronicCheck.Checked)
                    {
                        ResetFormFields();
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    LogError(ex);
                    ShowError(ex.Message);
                }
            }
        }
        #endregion
    }
}
