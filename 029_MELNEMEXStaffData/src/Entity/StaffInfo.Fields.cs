using System;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.Entity
{
    /// <summary>
    /// 人员表实体类: the column-name constants that the screens and data layers use, the logged-in user
    /// (through BaseEntity) and a new key for a new row.
    /// </summary>
    public partial class StaffInfo : BaseEntity
    {
        public const string FieldID = "ID";
        public const string FieldName = "Name";
        public const string FieldSex = "Sex";
        public const string FieldBirthDate = "BirthDate";
        public const string FieldPolitical = "Political";
        public const string FieldPartyDate = "PartyDate";
        public const string FieldNationality = "Nationality";
        public const string FieldNativePlace = "NativePlace";
        public const string FieldOfficialRank = "OfficialRank";
        public const string FieldServingDate = "ServingDate";
        public const string FieldWorkingDate = "WorkingDate";
        public const string FieldHighestEducation = "HighestEducation";
        public const string FieldEducationDate = "EducationDate";
        public const string FieldHighestDegree = "HighestDegree";
        public const string FieldDegreeDate = "DegreeDate";
        public const string FieldMarriageStatus = "MarriageStatus";
        public const string FieldTitles = "Titles";
        public const string FieldTitlesDate = "TitlesDate";
        public const string FieldChildStatus = "ChildStatus";
        public const string FieldUserIdentity = "UserIdentity";
        public const string FieldEmail = "Email";
        public const string FieldMobile = "Mobile";
        public const string FieldOfficePhone = "OfficePhone";
        public const string FieldHomePhone = "HomePhone";
        public const string FieldAcademic = "Academic";
        public const string FieldResearch = "Research";
        public const string FieldIntroduce = "Introduce";
        public const string FieldNote = "Note";
        public const string FieldAttachGUID = "AttachGUID";
        public const string FieldCheckUser = "CheckUser";
        public const string FieldCreator = "Creator";
        public const string FieldCreateTime = "CreateTime";
        public const string FieldEditor = "Editor";
        public const string FieldEditTime = "EditTime";
        public const string FieldDept_ID = "Dept_ID";
        public const string FieldCompany_ID = "Company_ID";

        public const string FIELD_ID = "ID";
        public const string FIELD_NAME = "Name";
        public const string FIELD_SEX = "Sex";
        public const string FIELD_BIRTH_DATE = "BirthDate";
        public const string FIELD_POLITICAL = "Political";
        public const string FIELD_NATIVE_PLACE = "NativePlace";
        public const string FIELD_OFFICIAL_RANK = "OfficialRank";
        public const string FIELD_HIGHEST_EDUCATION = "HighestEducation";
        public const string FIELD_HIGHEST_DEGREE = "HighestDegree";
        public const string FIELD_MARRIAGE_STATUS = "MarriageStatus";
        public const string FIELD_TITLES = "Titles";
        public const string FIELD_CHILD_STATUS = "ChildStatus";
        public const string FIELD_SERVING_DATE = "ServingDate";
        public const string FIELD_ORG_UUID = "Company_ID";
        public const string FIELD_POST_STATUS = "PostStatus";

        public StaffInfo()
        {
            this.ID = Guid.NewGuid().ToString();
        }
    }
}
