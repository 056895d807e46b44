using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Threading;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// 编辑病人.
    /// </summary>
    public partial class FrmEditPatient : Form
    {
        #region 事件

        /// <summary>
        /// Runs when the form loads: fills every drop-down first, then either prepares a blank form
        /// (ID empty) or copies the stored record into the fields.
        /// </summary>
        private void LoadPatientForm(object sender, EventArgs e)
        {
            List<String> ds;

            StatusLabel.Text = "";

            // The lists do not go into the combos their names suggest; doctors fill WardCombo, bed
            // numbers fill DepartmentCombo, and so on. Keep each getter paired with the field it
            // is loaded back into below.
            ds = BLLFactory<BLL.Patient>.Instance.GetDoctors();

            WardCombo.Items.Clear();
            foreach (String one in ds) WardCombo.Items.Add(one);

            ds = BLLFactory<BLL.Patient>.Instance.GetBedNumbers();

            DepartmentCombo.Items.Clear();
            foreach (String one in ds) DepartmentCombo.Items.Add(one);

            ds = BLLFactory<BLL.Patient>.Instance.GetParts();

            PartCombo.Items.Clear();
            foreach (String one in ds) PartCombo.Items.Add(one);

            ds = BLLFactory<BLL.Patient>.Instance.GetCTMRI();

            NurseCombo.Items.Clear();
            foreach (String one in ds) NurseCombo.Items.Add(one);

            ds = BLLFactory<BLL.Patient>.Instance.GetSHZP();

            BedNumberCombo.Items.Clear();
            foreach (String one in ds) BedNumberCombo.Items.Add(one);

            ds = BLLFactory<BLL.Patient>.Instance.GetSQYX();

            DoctorCombo.Items.Clear();
            foreach (String one in ds) DoctorCombo.Items.Add(one);

            String IS_PATIENT_EDIT_OPEN = ConfigurationManager.AppSettings[Constants.IS_PATIENT_EDIT_OPEN];
            if (!String.IsNullOrEmpty(IS_PATIENT_EDIT_OPEN))
            {
                // Any setting value other than the one compared here checks the box; an absent or
                // empty setting leaves the designer default.
                IsChronicCheck.Checked = !IS_PATIENT_EDIT_OPEN.Equals(StringTable.Strings.Fg2QNpJNL4(18860)) ? true : false;
            }

            // An empty ID means a new record, so nothing is looked up and the title gets the
            // create prefix.
            if (String.IsNullOrEmpty(ID))
            {
                this.Text = StringTable.Strings.Fg2QNpJNL4(18888) + this.Text;
                ContactPhoneBox.Focus();
                return;
            }

            this.Text = StringTable.Strings.Fg2QNpJNL4(18866) + this.Text;

            PatientInfo pi = BLLFactory<BLL.Patient>.Instance.FindByID(ID);

            // If the ID no longer matches a record, the fields stay empty and the edit title
            // remains.
            if (pi == null) return;

            AddressBox.Text = pi.XXDZ;

            PhoneBox.Text = pi.DHHM;

            WeightBox.Text = pi.TZ;

            ContactPhoneBox.Text = pi.LXDH;

            DiagnosisBox.Text = pi.ZD;

            PartCombo.Text = pi.BW;

            PatientIdBox.Text = pi.BH;

            NativePlaceBox.Text = pi.JG;

            AgeBox.Text = pi.NL;

            // FormatDate shows the default minimum date as an empty box, so unset dates do not
            // appear as a real day.
            DischargeDateBox.Text = FormatDate(pi.CYSJ);

            BirthDateBox.Text = FormatDate(pi.CSRQ);

            AdmissionDateBox.Text = FormatDate(pi.RYSJ);

            WardCombo.Text = pi.ZZYS;

            MedicalRecordBox.Text = pi.BL;

            GenderCombo.Text = pi.XB;

            // Description must not be null here, or Replace throws.
            RemarkBox.Text = pi.Description.Replace(StringTable.Strings.Fg2QNpJNL4(18876), "");

            ContactNameBox.Text = pi.LXR;

            OperationDateBox.Text = FormatDate(pi.SSRQ);

            IsEmergencyCheck.Checked = pi.SFJZ == StringTable.Strings.Fg2QNpJNL4(18882);

            EducationCombo.Text = pi.XL;

            DoctorCombo.Text = pi.SQYX;

            ReligionCombo.Text = pi.ZJXY;

            MaritalCombo.Text = pi.HYZK;

            OccupationCombo.Text = pi.ZY;

            NurseCombo.Text = pi.CTMRIJW;

            BedNumberCombo.Text = pi.SHZP;

            BloodTypeCombo.Text = pi.XX;

            NationCombo.Text = pi.MZ;

            ResidenceCombo.Text = pi.HJ;

            InsuranceCombo.Text = pi.YBLX;

            DepartmentCombo.Text = pi.CWHM;
        }

        private void OnPictureSearchClick(object e, System.EventArgs o)
        {
            // The search runs on a separate thread; it must not touch controls directly without
            // marshalling to the UI thread.
            Thread mthread = new Thread(new ThreadStart(SearchPictrue));
            mthread.Start();
        }

        private void OnDischargeDateClick(object e, System.EventArgs o)
        {
            PickDateInto(DischargeDateBox);
        }

        private void OnOperationDateClick(object e, System.EventArgs o)
        {
            PickDateInto(OperationDateBox);
        }

        private void OnBirthDateClick(object e, System.EventArgs o)
        {
            PickDateInto(BirthDateBox);
        }

        private void OnAdmissionDateClick(object e, System.EventArgs o)
        {
            PickDateInto(AdmissionDateBox);
        }

        /// <summary>
        /// Writes the picked date as yyyy-MM-dd, the same form FormatDate uses, e.g. 2020-03-05.
        /// Cancelling the dialog leaves the box unchanged.
        /// </summary>
        private void PickDateInto(TextBox tb)
        {
            DialogResult dr;

            FrmDateTime w = new FrmDateTime();

            dr = w.ShowDialog();

            if (dr != DialogResult.OK) return;

            try
            {
                tb.Text = w.SelectedDate.ToString("yyyy-MM-dd");
            }
            catch { };
        }

        private void OnCheckDuplicateClick(object sender, EventArgs e)
        {
            bool exists;

            // An empty value is never checked.
            if (ContactPhoneBox.Text.Length == 0) return;

            // For a new record any match is a duplicate; when editing, the record's own ID is
            // excluded so it does not match itself.
            if (String.IsNullOrEmpty(ID))
            {
                exists = BLLFactory<BLL.Patient>.Instance.IsExistKey(StringTable.Strings.Fg2QNpJNL4(18946), ContactPhoneBox.Text, null);
            }
            else
            {
                // Single quotes are doubled because both values are placed inside the condition
                // text.
                String condition = String.Format(StringTable.Strings.Fg2QNpJNL4(18954), ContactPhoneBox.Text.Replace("'", "''"), ID.Replace("'", "''"));
                exists = BLLFactory<BLL.Patient>.Instance.Find(condition, null).Count > 0;
            }

            if (exists)
            {
                MessageUtil.ShowWarning(StringTable.Strings.Fg2QNpJNL4(19002) + ContactPhoneBox.Text);
                return;
            }

            MessageUtil.ShowTips(StringTable.Strings.Fg2QNpJNL4(19034) + ContactPhoneBox.Text);
        }

        #endregion

        #region 方法

        private string FormatDate(DateTime date)
        {
            if (date != Constants.DefaultMinDate)
                return date.ToString("yyyy-MM-dd");
            else
                return "";
        }

        #endregion
    }
}
