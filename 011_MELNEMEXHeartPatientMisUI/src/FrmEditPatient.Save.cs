/*
 * Copies the patient edit form's controls into a PatientInfo entity and saves it through the
 * Patient business object, either as a new record or as an update to the record whose key is held
 * in ID. Before saving, both paths check whether another record already uses the entered IDNumber,
 * and the user may cancel. The same check also runs from an event handler that only reports the
 * result. Data-layer exceptions during Insert or Update are logged and shown, not rethrown.
 */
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
        /// <summary>
        /// Overwrites each mapped property of the given item with the current control values. When
        /// updating, only properties not set here, such as ID, keep their stored values.
        /// </summary>
        private void FillPatientInfo(PatientInfo item)
        {
            // Convert.ToInt32 throws on empty or non-numeric text. This call runs outside the try
            // blocks in both save methods, so that exception reaches their caller.
            item.HandNo = Convert.ToInt32(HandNoEdit.Text);
            item.BedNo = BedNoComboBox.Text;
            item.MidVideo = MidVideoComboBox.Text;
            item.Name = PatientNameEdit.Text;
            item.Sex = SexComboBox.Text;
            int age;
            // Unlike HandNo, an invalid age does not throw: TryParse sets age to 0, and 0 is
            // stored.
            int.TryParse(Age.Text, out age);
            item.Age = age;
            item.Birthday = BirthDate.DateTime;
            item.HospitalNo = HospitalNoEdit.Text;
            item.IDNumber = IdNumberEdit.Text;
            item.InDate = AdmissionDate.DateTime;
            item.InDiagnosis = InDiagnosisEdit.Text;
            item.SurgeryDate = SurgeryDateEdit.DateTime;
            // Check box states are stored as the strings "是" or "否", not as booleans. The same
            // holds for the referral, report and remind flags below.
            item.DirectorSurgeon = DirectorSurgeonCheckBox.Checked ? "是" : "否";
            item.LeaveDate = LeaveDateEdit.DateTime;
            item.TumorPart = TumorPartComboBox.Text;
            item.LeaveDiagnosis = LeaveDiagnosisMemo.Text;
            item.IsFirstTime = FirstTimeEdit.Text;
            item.LeaveSpecimens = SpecimensComboBox.Text;
            item.OuterFilm = OuterFilmEdit.Text;
            item.PreMRI = PreMriEdit.Text;
            item.PreCT = PreCtEdit.Text;
            item.PrePicture = PrePictureEdit.Text;
            item.MidPathology = MidPathologyComboBox.Text;
            item.AfterCTMRI = AfterCtMriEdit.Text;
            item.AfterPicture = AfterPictureEdit.Text;
            item.AfterVideo = AfterVideoEdit.Text;
            item.LeavePicture = LeavePictureComboBox.Text;
            item.Endocrine = EndocrineComboBox.Text;
            item.Professor = ProfessorComboBox.Text;
            item.Address = ResidenceEdit.Text;
            item.Telephone = TelephoneEdit.Text;
            item.FilmPath = FilmPathEdit.Text;
            item.HasReferral = ReferralCheckBox.Checked ? "是" : "否";
            item.ReferralDate = ReferralDateEdit.DateTime;
            item.ReferralTime = ReferralTimeEdit.Text;
            item.Pathology = PathologyMemo.Text;
            item.Note = NoteMemo.Text;
            item.Report = ReportCheckBox.Checked ? "是" : "否";
            item.ForbitRemind = ForbitRemindCheckBox.Checked ? "是" : "否";
        }

        /// <summary>
        /// 添加记录
        /// </summary>
        public override bool SaveAddNew()
        {
            // A match here is only a warning. Answering Yes saves a second record with the same
            // IDNumber.
            bool exist = BLLFactory<Patient>.Instance.IsExistKey("IDNumber", IdNumberEdit.Text);
            if (exist)
            {
                if (MessageDxUtil.ShowYesNoAndTips(string.Format("病人编号={0} 已存在，是否继续保存？", IdNumberEdit.Text)) == DialogResult.No)
                {
                    return false;
                }
            }

            PatientInfo item = new PatientInfo();
            FillPatientInfo(item);
            try
            {
                // If Insert returns false without throwing, control falls through to return false
                // and no message is shown.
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
            return false;
        }


        /// <summary>
        /// 修改记录
        /// </summary>
        public override bool SaveUpdated()
        {
            // Single quotes are doubled so the entered text stays inside the SQL literal. The ID
            // <> clause excludes the record being edited, so keeping its own number is not treated
            // as a duplicate.
            string condition = string.Format("IDNumber='{0}' AND ID <> '{1}'", IdNumberEdit.Text.Replace("'", "''"), ID);
            bool exist = BLLFactory<Patient>.Instance.IsExistRecord(condition);
            if (exist)
            {
                if (MessageDxUtil.ShowYesNoAndTips(string.Format("病人编号={0} 已存在，是否继续保存？", IdNumberEdit.Text)) == DialogResult.No)
                {
                    return false;
                }
            }

            // The stored record is reloaded so that properties FillPatientInfo does not touch are
            // kept. If no record matches ID, the method returns false without a message.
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

        /// <summary>
        /// Only reports whether the number is free and never blocks saving. An empty field skips
        /// the lookup entirely.
        /// </summary>
        private void CheckDuplicatePatient(object sender, System.EventArgs e)
        {
            if (IdNumberEdit.Text.Length == 0)
            {
                return;
            }

            bool exist = false;
            // An empty ID means the form is adding a record, so any match counts. Otherwise the
            // current record is excluded, using the same condition as SaveUpdated.
            if (string.IsNullOrEmpty(ID))
            {
                exist = BLLFactory<Patient>.Instance.IsExistKey("IDNumber", IdNumberEdit.Text);
            }
            else
            {
                string condition = string.Format("IDNumber='{0}' AND ID <> '{1}'", IdNumberEdit.Text.Replace("'", "''"), ID);
                exist = BLLFactory<Patient>.Instance.Find(condition).Count > 0;
            }

            if (exist)
            {
                MessageDxUtil.ShowWarning(string.Format("病人编号={0} 已存在", IdNumberEdit.Text));
            }
            else
            {
                MessageDxUtil.ShowTips(string.Format("病人编号={0} 可以使用", IdNumberEdit.Text));
            }
        }

        /// <summary>
        /// 搜索照片
        /// </summary>
        private void OnPictureSearchClick(object sender, System.EventArgs e)
        {
            // SearchPictrue runs off the UI thread. The thread is not kept or joined, so each
            // click starts another one. Because it is a foreground thread by default, it keeps the
            // process alive until it finishes.
            System.Threading.Thread thread = new System.Threading.Thread(SearchPictrue);
            thread.Start();
        }
    }
}
