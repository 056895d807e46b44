using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.HeartPatientMis.Entity;

namespace MELNEMEX.HeartPatientMis.UI
{
	public partial class FrmEditPatient : BaseEditForm
	{
		#region 自定义方法
		// Each list offers the values already stored in the column that its editor edits.
		private void InitComboBoxes()
		{
			FillComboBox(ChestPainType, "Professor");
			FillComboBox(HeartRhythm, "TumorPart");
			FillComboBox(CardiacFunction, "BedNo");
		}

		private void FillComboBox(ComboBoxEdit comboBox, string fieldName)
		{
			List<string> items = BLLFactory<Patient>.Instance.GetFieldList(fieldName);
			// Clearing first keeps repeated calls from duplicating entries.
			comboBox.Properties.Items.Clear();
			comboBox.Properties.Items.AddRange(items.ToArray());
		}

		private void UpdateDurationText()
		{
			// Both date fields must hold text. Otherwise the duration label keeps whatever it
			// showed before.
			if (OnsetDateEdit.Text.Length <= 0 || FollowUpDateEdit.Text.Length <= 0)
			{
				return;
			}

			// A duration is only computed when the follow-up date is earlier than the onset date.
			if (FollowUpDateEdit.DateTime >= OnsetDateEdit.DateTime)
			{
				return;
			}

			string duration = GetDiffTime(FollowUpDateEdit.DateTime, OnsetDateEdit.DateTime);
			if (!string.IsNullOrEmpty(duration))
			{
				// Keeps the text up to and including the '天' character. If that character is
				// absent, IndexOf gives -1 and Substring(0, 0) leaves an empty string.
				duration = duration.Substring(0, duration.IndexOf('天') + 1);
			}
			DurationText.Text = duration;
		}
		#endregion

		#region 重载方法
		public override void DisplayData()
		{
			// The lists are filled before any Text is assigned, so stored values can match
			// existing items.
			InitComboBoxes();

			// An empty ID means a new record.
			if (!string.IsNullOrEmpty(ID))//修改
			{
				PatientInfo item = BLLFactory<Patient>.Instance.FindByID(ID);
				// An unknown ID leaves the form with only the filled lists.
				if (item == null)
				{
					return;
				}

				PatientNameEdit.Text = item.HandNo.ToString();

				CardiacFunction.Text = item.BedNo;

				ProfessionComboBox.Text = item.MidVideo;

				IdNumberEdit.Text = item.Name;

				ReferralComboBox.Text = item.Sex;

				Age.Text = item.Age.ToString();

				BirthDate.DateTime = item.Birthday;

				Phone.Text = item.HospitalNo;

				AddressEdit.Text = item.IDNumber;

				AdmissionDate.DateTime = item.InDate;

				MedicalHistory.Text = item.InDiagnosis;

				DischargeDate.DateTime = item.SurgeryDate;

				// Only the stored string "是" counts as checked, as FillPatientInfo writes it. Any
				// other value, null included, leaves the box unchecked.
				HasHypertension.Checked = item.DirectorSurgeon == "是";

				FollowUpDateEdit.DateTime = item.LeaveDate;

				HeartRhythm.Text = item.TumorPart;

				DiagnosisMemo.Text = item.LeaveDiagnosis;

				Doctor.Text = item.IsFirstTime;

				DoctorComboBox.Text = item.LeaveSpecimens;

				Gender.Text = item.OuterFilm;

				Education.Text = item.PreMRI;

				PreCtEdit.Text = item.PreCT;

				BloodType.Text = item.PrePicture;

				EducationComboBox.Text = item.MidPathology;

				Department.Text = item.AfterCTMRI;

				Insurance.Text = item.AfterPicture;

				PatientSource.Text = item.AfterVideo;

				DepartmentComboBox.Text = item.LeavePicture;

				CarrierComboBox.Text = item.Endocrine;

				ChestPainType.Text = item.Professor;

				ResidenceEdit.Text = item.Address;

				EmergencyContactEdit.Text = item.Telephone;

				Allergies.Text = item.FilmPath;

				ConsentCheckBox.Checked = item.HasReferral == "是";

				OnsetDateEdit.DateTime = item.ReferralDate;

				Hometown.Text = item.ReferralTime;

				AllergyMemo.Text = item.Pathology;

				HistoryMemo.Text = item.Note;

				HasDiabetes.Checked = item.Report == "是";

				DrinkerCheckBox.Checked = item.ForbitRemind == "是";

				// This runs after both dates are loaded, because it reads them.
				UpdateDurationText();
			}
			else//增加
			{
				// A proposed number for the new record. CheckInput still requires it to be an
				// integer.
				PatientNameEdit.Text = BLLFactory<Patient>.Instance.GetNextHandNo();

				IdNumberEdit.Focus();
			}
		}

		public override bool CheckInput()
		{
			bool valid = true;

			// The checks stop at the first failure, so only one tip is shown and focus goes to
			// that field.
			if (PatientNameEdit.Text.Trim().Length == 0)
			{
				ShowErrTip("必填项不能为空！");
				PatientNameEdit.Focus();
				valid = false;
			}
			else if (!ValidHelper.IsInt(PatientNameEdit.Text))
			{
				ShowErrTip("输入不符合规则！");
				PatientNameEdit.Focus();
				valid = false;
			}
			else if (IdNumberEdit.Text.Trim().Length == 0)
			{
				ShowErrTip("必填项不能为空！");
				IdNumberEdit.Focus();
				valid = false;
			}
			return valid;
		}

		#endregion
	}
}
