/*
 * Loads a patient record into an edit form, fills some drop-down lists, and checks the input
 * before it is saved. DisplayData first refills three combo lists. If an ID is set, it copies the
 * stored record into every editor and then recomputes the stay duration. Without an ID, it
 * proposes the next hand number and focuses the name box. CheckInput tests the required fields in
 * a fixed order and stops at the first one that fails.
 */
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
			FillComboBox(ProfessorComboBox, "Professor");
			FillComboBox(TumorPartComboBox, "TumorPart");
			FillComboBox(BedNoComboBox, "BedNo");
		}

		private void FillComboBox(ComboBoxEdit comboBox, string fieldName)
		{
			List<string> items = BLLFactory<Patient>.Instance.GetFieldList(fieldName);
			// Clearing first means repeated DisplayData calls replace the list rather than append
			// duplicate values.
			comboBox.Properties.Items.Clear();
			comboBox.Properties.Items.AddRange(items.ToArray());
		}

		private void UpdateDurationText()
		{
			// Empty text in either date editor skips the calculation, and DurationText keeps
			// whatever it held before.
			if (ReferralDateEdit.Text.Length <= 0 || LeaveDateEdit.Text.Length <= 0)
			{
				return;
			}

			// A duration is only computed when the leave date is earlier than the referral date.
			if (LeaveDateEdit.DateTime >= ReferralDateEdit.DateTime)
			{
				return;
			}

			string duration = GetDiffTime(LeaveDateEdit.DateTime, ReferralDateEdit.DateTime);
			if (!string.IsNullOrEmpty(duration))
			{
				// Keeps the text up to and including the first '天'. If no '天' appears, IndexOf
				// returns -1, so Substring(0, 0) leaves an empty string.
				duration = duration.Substring(0, duration.IndexOf('天') + 1);
			}
			DurationText.Text = duration;
		}
		#endregion

		#region 重载方法
		public override void DisplayData()
		{
			// The lists are refilled on both the add path and the edit path.
			InitComboBoxes();

			if (!string.IsNullOrEmpty(ID))//修改
			{
				PatientInfo item = BLLFactory<Patient>.Instance.FindByID(ID);
				if (item == null)
				{
					// If no record matches the ID, the editors keep their current contents and no
					// error is shown.
					return;
				}

				HandNoEdit.Text = item.HandNo.ToString();

				BedNoComboBox.Text = item.BedNo;

				MidVideoComboBox.Text = item.MidVideo;

				PatientNameEdit.Text = item.Name;

				SexComboBox.Text = item.Sex;

				Age.Text = item.Age.ToString();

				BirthDate.DateTime = item.Birthday;

				HospitalNoEdit.Text = item.HospitalNo;

				IdNumberEdit.Text = item.IDNumber;

				AdmissionDate.DateTime = item.InDate;

				InDiagnosisEdit.Text = item.InDiagnosis;

				SurgeryDateEdit.DateTime = item.SurgeryDate;

				// Only the stored string "是" counts as checked, as FillPatientInfo writes it. Any
				// other value, null included, leaves the box unchecked.
				DirectorSurgeonCheckBox.Checked = item.DirectorSurgeon == "是";

				LeaveDateEdit.DateTime = item.LeaveDate;

				TumorPartComboBox.Text = item.TumorPart;

				LeaveDiagnosisMemo.Text = item.LeaveDiagnosis;

				FirstTimeEdit.Text = item.IsFirstTime;

				SpecimensComboBox.Text = item.LeaveSpecimens;

				OuterFilmEdit.Text = item.OuterFilm;

				PreMriEdit.Text = item.PreMRI;

				PreCtEdit.Text = item.PreCT;

				PrePictureEdit.Text = item.PrePicture;

				MidPathologyComboBox.Text = item.MidPathology;

				AfterCtMriEdit.Text = item.AfterCTMRI;

				AfterPictureEdit.Text = item.AfterPicture;

				AfterVideoEdit.Text = item.AfterVideo;

				LeavePictureComboBox.Text = item.LeavePicture;

				EndocrineComboBox.Text = item.Endocrine;

				ProfessorComboBox.Text = item.Professor;

				ResidenceEdit.Text = item.Address;

				TelephoneEdit.Text = item.Telephone;

				FilmPathEdit.Text = item.FilmPath;

				ReferralCheckBox.Checked = item.HasReferral == "是";

				ReferralDateEdit.DateTime = item.ReferralDate;

				ReferralTimeEdit.Text = item.ReferralTime;

				PathologyMemo.Text = item.Pathology;

				NoteMemo.Text = item.Note;

				ReportCheckBox.Checked = item.Report == "是";

				ForbitRemindCheckBox.Checked = item.ForbitRemind == "是";

				// This call must come after both dates are loaded, because it reads
				// ReferralDateEdit and LeaveDateEdit.
				UpdateDurationText();
			}
			else//增加
			{
				// A new record starts with the next hand number suggested by the business layer,
				// and the user can still edit it.
				HandNoEdit.Text = BLLFactory<Patient>.Instance.GetNextHandNo();

				PatientNameEdit.Focus();
			}
		}

		public override bool CheckInput()
		{
			bool valid = true;

			// The checks run in order: empty hand number, non-integer hand number, then empty
			// name. Only the first failure shows a tip and takes focus.
			if (HandNoEdit.Text.Trim().Length == 0)
			{
				ShowErrTip("必填项不能为空！");
				HandNoEdit.Focus();
				valid = false;
			}
			else if (!ValidHelper.IsInt(HandNoEdit.Text))
			{
				ShowErrTip("输入不符合规则！");
				HandNoEdit.Focus();
				valid = false;
			}
			else if (PatientNameEdit.Text.Trim().Length == 0)
			{
				ShowErrTip("必填项不能为空！");
				PatientNameEdit.Focus();
				valid = false;
			}
			// Returns true only when none of the three checks failed.
			return valid;
		}

		#endregion
	}
}
