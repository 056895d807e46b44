using System;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// 客户表的字段名 (column names of the customer table).
    /// </summary>
    public partial class CustomerInfo
    {
        public const string _Address = "Address";
        public const string _Area = "Area";
        public const string _AttachGUID = "AttachGUID";
        public const string _Bank = "Bank";
        public const string _BankAccount = "BankAccount";
        public const string _Brand = "Brand";
        public const string _BusinessScope = "BusinessScope";
        public const string _City = "City";
        public const string _CompanyPictureGUID = "CompanyPictureGUID";
        public const string _Company_ID = "Company_ID";
        public const string _Contact = "Contact";
        public const string _ContactMobile = "ContactMobile";
        public const string _ContactPhone = "ContactPhone";
        public const string _CreateTime = "CreateTime";
        public const string _Creator = "Creator";
        public const string _CreditStatus = "CreditStatus";
        public const string _CustomerType = "CustomerType";
        public const string _Deleted = "Deleted";
        public const string _Dept_ID = "Dept_ID";
        public const string _District = "District";
        public const string _EditTime = "EditTime";
        public const string _Editor = "Editor";
        public const string _Email = "Email";
        public const string _Fax = "Fax";
        public const string _Grade = "Grade";
        public const string _HandNo = "HandNo";
        public const string _ID = "ID";
        public const string _Importance = "Importance";
        public const string _Industry = "Industry";
        public const string _IsPublic = "IsPublic";
        public const string _LastContactDate = "LastContactDate";
        public const string _LegalMan = "LegalMan";
        public const string _LegalMobile = "LegalMobile";
        public const string _LegalTelephone = "LegalTelephone";
        public const string _LicenseNo = "LicenseNo";
        public const string _LocalTaxNo = "LocalTaxNo";
        public const string _Name = "Name";
        public const string _NationalTaxNo = "NationalTaxNo";
        public const string _Note = "Note";
        public const string _OwnerUser = "OwnerUser";
        public const string _PrimaryBusiness = "PrimaryBusiness";
        public const string _PrimaryClient = "PrimaryClient";
        public const string _Province = "Province";
        public const string _QQ = "QQ";
        public const string _RegisterCapital = "RegisterCapital";
        public const string _Satisfaction = "Satisfaction";
        public const string _SimpleName = "SimpleName";
        public const string _Source = "Source";
        public const string _Stage = "Stage";
        public const string _Status = "Status";
        public const string _Telephone = "Telephone";
        public const string _TransactionCount = "TransactionCount";
        public const string _TransactionFirstDay = "TransactionFirstDay";
        public const string _TransactionLastDay = "TransactionLastDay";
        public const string _TransactionTotal = "TransactionTotal";
        public const string _TurnOver = "TurnOver";
        public const string _WebSite = "WebSite";
        public const string _ZipCode = "ZipCode";
    }
}
