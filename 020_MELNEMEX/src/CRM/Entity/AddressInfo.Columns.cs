using System;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// 通讯录表的表名和字段名.
    /// </summary>
    public partial class AddressInfo
    {
        public const string TableName = "T_CRM_Address";
        public const string FieldAddressType = "AddressType";
        public const string FieldBirthdate = "Birthdate";
        public const string FieldCompany = "Company";
        public const string FieldCompany_ID = "Company_ID";
        public const string FieldCreateTime = "CreateTime";
        public const string FieldCreator = "Creator";
        public const string FieldDept = "Dept";
        public const string FieldDept_ID = "Dept_ID";
        public const string FieldPosition = "Position";
        public const string FieldEditTime = "EditTime";
        public const string FieldEditor = "Editor";
        public const string FieldEmail = "Email";
        public const string FieldFax = "Fax";
        public const string FieldHomeAddress = "HomeAddress";
        public const string FieldHomeTelephone = "HomeTelephone";
        public const string FieldID = "ID";
        public const string FieldMobile = "Mobile";
        public const string FieldName = "Name";
        public const string FieldNote = "Note";
        public const string FieldOfficeAddress = "OfficeAddress";
        public const string FieldOfficeTelephone = "OfficeTelephone";
        public const string FieldOther = "Other";
        public const string FieldQQ = "QQ";
        public const string FieldSex = "Sex";
    }
}
