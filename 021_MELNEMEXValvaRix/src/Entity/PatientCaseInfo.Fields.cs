namespace MELNEMEX.ValvaRix.Entity
{
    /// <summary>
    /// The column names that the case list searches by (table PatientCase names its columns as the properties).
    /// </summary>
    public partial class PatientCaseInfo
    {
        public const string FieldID = "ID";
        public const string FieldJoinHICSN = "姓名";
        public const string FieldLocalCardCode = "住院号";
        public const string FieldTotalCardCode = "病人ID号";
        public const string FieldPathIDCode = "病理号";
        public const string FieldSex = "性别";
        public const string FieldCaseName = "肿瘤部位";
        public const string FieldTotalTumorCode = "居住地址";
        public const string FieldHospitalCode = "入院诊断";
        public const string FieldBenFenCode = "基本信息备注";
        public const string FieldReportType = "主管医生";
        public const string FieldCaseType = "病理诊断";
        public const string FieldCaseDate = "入院日期";
        public const string FieldHospitalToTreatDate = "手术日期";
        public const string FieldHospitalNo = "住院号";
        public const string FieldSurgeryCount = "入院次数";
        public const string FieldImageCount = "术前CTMRI";
        public const string FieldCaseStatus = "是否已归档";
        public const string FieldRecurrence = "首发复发";
    }
}
