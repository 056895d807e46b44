namespace MELNEMEX.ValvaRix.Entity
{
    /// <summary>
    /// The column names that the case list searches by (table PatientCase names its columns as the properties).
    /// </summary>
    public partial class PatientCaseInfo
    {
        public const string FieldID = "ID";
        public const string FieldName = "姓名";
        public const string FieldPatientId = "病人ID号";
        public const string FieldPathologyNo = "病理号";
        public const string FieldSex = "性别";
        public const string FieldTumorPart = "肿瘤部位";
        public const string FieldAddress = "居住地址";
        public const string FieldAdmissionDiagnosis = "入院诊断";
        public const string FieldBasicInfoNote = "基本信息备注";
        public const string FieldAttendingDoctor = "主管医生";
        public const string FieldPathologyDiagnosis = "病理诊断";
        public const string FieldAdmissionDate = "入院日期";
        public const string FieldSurgeryDate = "手术日期";
        public const string FieldHospitalNo = "住院号";
        public const string FieldAdmissionCount = "入院次数";
        public const string FieldPreCtMri = "术前CTMRI";
        public const string FieldArchived = "是否已归档";
        public const string FieldRecurrence = "首发复发";
    }
}
