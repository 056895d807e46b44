namespace MELNEMEX.HeartPatientMis.DALSQL
{
    /// <summary>
    /// Column names of table t_Patient, named for the SQL Server data layer's alias list.
    /// </summary>
    public static class TableColumnName
    {
        public const string 患者_手术顺序 = "HandNo";
        public const string 患者_病床号 = "BedNo";
        public const string 患者_中度图像 = "MidVideo";
        public const string 患者_姓名 = "Name";
        public const string 患者_性别 = "Sex";
        public const string 患者_年龄 = "Age";
        public const string 患者_生日 = "Birthday";
        public const string 患者_住院号 = "HospitalNo";
        public const string 患者_身份证号 = "IDNumber";
        public const string 患者_入院日期 = "InDate";
        public const string 患者_入院诊断 = "InDiagnosis";
        public const string 患者_手术日期 = "SurgeryDate";
        public const string 患者_手术导师 = "DirectorSurgeon";
        public const string 患者_出院日期 = "LeaveDate";
        public const string 患者_肿瘤部位 = "TumorPart";
        public const string 患者_出院诊断 = "LeaveDiagnosis";
        public const string 患者_是否初次发病 = "IsFirstTime";
        public const string 患者_出院带走标本 = "LeaveSpecimens";
        public const string 患者_体外膜氧合 = "OuterFilm";
        public const string 患者_术前MRI = "PreMRI";
        public const string 患者_术前CT = "PreCT";
        public const string 患者_术前图片 = "PrePicture";
        public const string 患者_中度病理 = "MidPathology";
        public const string 患者_术后CT_MRI = "AfterCTMRI";
        public const string 患者_术后图片 = "AfterPicture";
        public const string 患者_术后视频 = "AfterVideo";
        public const string 患者_出院图片 = "LeavePicture";
        public const string 患者_内分泌激素 = "Endocrine";
        public const string 患者_职称 = "Professor";
        public const string 患者_家庭住址 = "Address";
        public const string 患者_联系电话 = "Telephone";
        public const string 患者_胶片 = "FilmPath";
        public const string 患者_是否转诊 = "HasReferral";
        public const string 患者_转诊日期 = "ReferralDate";
        public const string 患者_转诊时间 = "ReferralTime";
        public const string 患者_病理 = "Pathology";
        public const string 患者_备注 = "Note";
        public const string 患者_报告 = "Report";
    }

    /// <summary>
    /// Display names of the columns of table t_Patient.
    /// </summary>
    public static class TableColumnAlias
    {
        public const string 患者_手术顺序 = "病历号";
        public const string 患者_病床号 = "床号";
        public const string 患者_中度图像 = "录像地址";
        public const string 患者_姓名 = "病人姓名";
        public const string 患者_性别 = "性别";
        public const string 患者_年龄 = "年龄";
        public const string 患者_生日 = "生日";
        public const string 患者_住院号 = "住院号";
        public const string 患者_身份证号 = "身份证号";
        public const string 患者_入院日期 = "入院时间";
        public const string 患者_入院诊断 = "入院诊断";
        public const string 患者_手术日期 = "手术日期";
        public const string 患者_手术导师 = "主刀医师";
        public const string 患者_出院日期 = "出院时间";
        public const string 患者_肿瘤部位 = "肿瘤部位";
        public const string 患者_出院诊断 = "出院诊断";
        public const string 患者_是否初次发病 = "初发";
        public const string 患者_出院带走标本 = "是否保留标本";
        public const string 患者_体外膜氧合 = "外院影像资料";
        public const string 患者_术前MRI = "术前MRI资料";
        public const string 患者_术前CT = "术前CT资料";
        public const string 患者_术前图片 = "术前其他影像";
        public const string 患者_中度病理 = "术中病理资料";
        public const string 患者_术后CT_MRI = "术后随访MRI资料";
        public const string 患者_术后图片 = "术后影像";
        public const string 患者_术后视频 = "手术视频地址";
        public const string 患者_出院图片 = "出院影像记录";
        public const string 患者_内分泌激素 = "主管单位";
        public const string 患者_职称 = "主管医师";
        public const string 患者_家庭住址 = "住址";
        public const string 患者_联系电话 = "联系电话";
        public const string 患者_胶片 = "影像地址";
        public const string 患者_是否转诊 = "有无转诊信";
        public const string 患者_转诊日期 = "转诊日期";
        public const string 患者_转诊时间 = "转诊时间";
        public const string 患者_病理 = "病理号";
        public const string 患者_备注 = "备注";
        public const string 患者_报告 = "手术报告";
    }
}
