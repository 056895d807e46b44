namespace MELNEMEX.ValvaRix.UI
{
    public partial class FrmEditPatient : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Button Button1;
        private System.Windows.Forms.Button Button2;
        private System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.TextBox PatientIdBox;
        private System.Windows.Forms.TextBox NativePlaceBox;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.TextBox BirthDateBox;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label Label5;
        private System.Windows.Forms.TextBox AgeBox;
        private System.Windows.Forms.Label Label6;
        private System.Windows.Forms.TextBox AddressBox;
        private System.Windows.Forms.Label Label7;
        private System.Windows.Forms.TextBox PhoneBox;
        private System.Windows.Forms.Label Label8;
        private System.Windows.Forms.Label Label9;
        private System.Windows.Forms.GroupBox GroupBox2;

        private System.Windows.Forms.Label Label10;
        private System.Windows.Forms.Label Label11;
        private System.Windows.Forms.Label Label12;
        private System.Windows.Forms.Label Label13;
        private System.Windows.Forms.Label Label14;
        private System.Windows.Forms.Label Label15;
        private System.Windows.Forms.TextBox DiagnosisBox;
        private System.Windows.Forms.Label Label16;
        private System.Windows.Forms.Label Label17;
        private System.Windows.Forms.TextBox AdmissionDateBox;
        private System.Windows.Forms.Button Button3;
        private System.Windows.Forms.Button Button4;
        private System.Windows.Forms.CheckBox IsChronicCheck;
        private System.Windows.Forms.Label Label18;
        private System.Windows.Forms.Label Label19;
        private System.Windows.Forms.TextBox MedicalRecordBox;
        private System.Windows.Forms.Label Label20;
        private System.Windows.Forms.Label Label21;
        private System.Windows.Forms.ComboBox GenderCombo;
        private System.Windows.Forms.Label Label22;
        private System.Windows.Forms.Label Label23;
        private System.Windows.Forms.TextBox RemarkBox;
        private System.Windows.Forms.Label Label24;
        private System.Windows.Forms.Label Label25;
        private System.Windows.Forms.TextBox WeightBox;
        private System.Windows.Forms.Label Label26;
        private System.Windows.Forms.ComboBox WardCombo;
        private System.Windows.Forms.ComboBox DepartmentCombo;
        private System.Windows.Forms.ComboBox NationCombo;
        private System.Windows.Forms.ComboBox MaritalCombo;
        private System.Windows.Forms.ComboBox BedNumberCombo;
        private System.Windows.Forms.ComboBox DoctorCombo;
        private System.Windows.Forms.ComboBox NurseCombo;
        private System.Windows.Forms.ComboBox BloodTypeCombo;
        private System.Windows.Forms.ComboBox ReligionCombo;
        private System.Windows.Forms.ComboBox EducationCombo;
        private System.Windows.Forms.ComboBox OccupationCombo;
        private System.Windows.Forms.ComboBox InsuranceCombo;
        private System.Windows.Forms.ComboBox PartCombo;
        private System.Windows.Forms.ComboBox ResidenceCombo;
        private System.Windows.Forms.Button Button5;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Label Label28;
        private System.Windows.Forms.TextBox ContactNameBox;
        private System.Windows.Forms.Button Button6;
        private System.Windows.Forms.TextBox DischargeDateBox;
        private System.Windows.Forms.Label Label29;
        private System.Windows.Forms.Button Button7;
        private System.Windows.Forms.Label Label30;
        private System.Windows.Forms.TextBox ContactPhoneBox;
        private System.Windows.Forms.Button Button8;
        private System.Windows.Forms.TextBox OperationDateBox;
        private System.Windows.Forms.Label Label31;
        private System.Windows.Forms.CheckBox IsEmergencyCheck;
        private System.Windows.Forms.Label Label32;
        public string ID;
    }
}
