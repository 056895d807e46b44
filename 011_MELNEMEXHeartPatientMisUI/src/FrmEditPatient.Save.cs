using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.HeartPatientMis.Entity;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// 病人信息添加修改界面
    /// </summary>
    public partial class FrmEditPatient : BaseEditForm
    {
        private void FillPatientInfo(PatientInfo item)
        {
            // Convert.ToInt32 throws a FormatException when this text is empty or not a whole
            // number, so it must be numeric before saving.
            item.HandNo = Convert.ToInt32(PatientNameEdit.Text);
            item.BedNo = CardiacFunction.Text;
            item.MidVideo = ProfessionComboBox.Text;
            item.Name = IdNumberEdit.Text;
            item.Sex = ReferralComboBox.Text;
            int age;
            // TryParse leaves age at 0 when the text is empty or not a number, so a bad age is
            // saved as 0 rather than failing.
            int.TryParse(Age.Text, out age);
            item.Age = age;
            item.Birthday = BirthDate.DateTime;
            item.HospitalNo = Phone.Text;
            item.IDNumber = AddressEdit.Text;
            item.InDate = AdmissionDate.DateTime;
            item.InDiagnosis = MedicalHistory.Text;
            item.SurgeryDate = DischargeDate.DateTime;
            // Checkbox states are stored as the strings "是" or "否", not as booleans; the same rule
            // applies to every checked field below.
            item.DirectorSurgeon = HasHypertension.Checked ? "是" : "否";
            item.LeaveDate = FollowUpDateEdit.DateTime;
            item.TumorPart = HeartRhythm.Text;
            item.LeaveDiagnosis = DiagnosisMemo.Text;
            item.IsFirstTime = Doctor.Text;
            item.LeaveSpecimens = DoctorComboBox.Text;
            item.OuterFilm = Gender.Text;
            item.PreMRI = Education.Text;
            item.PreCT = PreCtEdit.Text;
            item.PrePicture = BloodType.Text;
            item.MidPathology = EducationComboBox.Text;
            item.AfterCTMRI = Department.Text;
            item.AfterPicture = Insurance.Text;
            item.AfterVideo = PatientSource.Text;
            item.LeavePicture = DepartmentComboBox.Text;
            item.Endocrine = CarrierComboBox.Text;
            item.Professor = ChestPainType.Text;
            item.Address = ResidenceEdit.Text;
            item.Telephone = EmergencyContactEdit.Text;
            item.FilmPath = Allergies.Text;
            item.HasReferral = ConsentCheckBox.Checked ? "是" : "否";
            item.ReferralDate = OnsetDateEdit.DateTime;
            item.ReferralTime = Hometown.Text;
            item.Pathology = AllergyMemo.Text;
            item.Note = HistoryMemo.Text;
            item.Report = HasDiabetes.Checked ? "是" : "否";
            item.ForbitRemind = DrinkerCheckBox.Checked ? "是" : "否";
        }

        /// <summary>
        /// 添加记录
        /// </summary>
        public override bool SaveAddNew()
        {
            // A duplicate identity number only triggers a prompt; answering Yes saves a second
            // record with the same number.
            bool exist = BLLFactory<Patient>.Instance.IsExistKey("IDNumber", AddressEdit.Text);
            if (exist)
            {
                if (MessageDxUtil.ShowYesNoAndTips(string.Format("病人编号={0} 已存在，是否继续保存？", AddressEdit.Text)) == DialogResult.No)
                {
                    return false;
                }
            }

            // A fresh record is built here, so every field comes from the form.
            PatientInfo item = new PatientInfo();
            FillPatientInfo(item);
            try
            {
                bool flag2 = BLLFactory<Patient>.Instance.Insert(item);
                if (flag2)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            // Returns false both when Insert reports failure and after an exception has been
            // logged and shown.
            return false;
        }


        /// <summary>
        /// 修改记录
        /// </summary>
        public override bool SaveUpdated()
        {
            // The current record's own ID is excluded so that editing a patient without changing
            // the number does not match itself. Single quotes are doubled to keep the number
            // inside the SQL string literal.
            string condition = string.Format("IDNumber='{0}' AND ID <> '{1}'", AddressEdit.Text.Replace("'", "''"), ID);
            bool exist = BLLFactory<Patient>.Instance.IsExistRecord(condition);
            if (exist)
            {
                if (MessageDxUtil.ShowYesNoAndTips(string.Format("病人编号={0} 已存在，是否继续保存？", AddressEdit.Text)) == DialogResult.No)
                {
                    return false;
                }
            }

            // The stored record is reloaded so that fields this form does not set keep their saved
            // values. If the record is no longer found, nothing is saved and the method returns
            // false.
            PatientInfo item = BLLFactory<Patient>.Instance.FindByID(ID);
            if (item != null)
            {
                FillPatientInfo(item);
                try
                {
                    bool flag2 = BLLFactory<Patient>.Instance.Update(item, item.ID.ToString());
                    if (flag2)
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            return false;
        }

        private void CheckDuplicatePatient(object sender, System.EventArgs e)
        {
            // An empty number is not checked and shows no message.
            if (AddressEdit.Text.Length == 0)
            {
                return;
            }

            bool exist = false;
            // An empty ID means the form is adding a record, so any existing match counts as a
            // duplicate.
            if (string.IsNullOrEmpty(ID))
            {
                exist = BLLFactory<Patient>.Instance.IsExistKey("IDNumber", AddressEdit.Text);
            }
            else
            {
                string condition = string.Format("IDNumber='{0}' AND ID <> '{1}'", AddressEdit.Text.Replace("'", "''"), ID);
                exist = BLLFactory<Patient>.Instance.Find(condition).Count > 0;
            }

            if (exist)
            {
                MessageDxUtil.ShowWarning(string.Format("病人编号={0} 已存在", AddressEdit.Text));
            }
            else
            {
                MessageDxUtil.ShowTips(string.Format("病人编号={0} 可以使用", AddressEdit.Text));
            }
        }

        /// <summary>
        /// 搜索照片
        /// </summary>
        private void OnPictureSearchClick(object sender, System.EventArgs e)
        {
            // The search runs on a separate thread so the form stays responsive while it works.
            System.Threading.Thread thread = new System.Threading.Thread(SearchPictrue);
            thread.Start();
        }
    }
}
