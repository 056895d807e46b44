using System;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// 联系人表的字段名 (column names of the contact table).
    /// </summary>
    public static class Table_Contact
    {
        public const string ADDRESS = "Address";
        public const string ANIMAL = "Animal";
        public const string ATTACHGUID = "AttachGUID";
        public const string BIRTHDAY = "Birthday";
        public const string BODYTYPE = "BodyType";
        public const string CAREFOCUS = "CareFocus";
        public const string CITY = "City";
        public const string COMPANY_ID = "Company_ID";
        public const string CONSTELLATION = "Constellation";
        public const string CREATETIME = "CreateTime";
        public const string CREATOR = "Creator";
        public const string CUSTOMER_ID = "Customer_ID";
        public const string DELETED = "Deleted";
        public const string DEPARTMENT = "Department";
        public const string DEPT_ID = "Dept_ID";
        public const string DISTRICT = "District";
        public const string DRINK = "Drink";
        public const string EDITOR = "Editor";
        public const string EDITTIME = "EditTime";
        public const string EDUCTION = "Eduction";
        public const string EMAIL = "Email";
        public const string FAX = "Fax";
        public const string GRADUATESCHOOL = "GraduateSchool";
        public const string HANDNO = "HandNo";
        public const string HEALTHCONDITION = "HealthCondition";
        public const string HEIGHT = "Height";
        public const string HOBBY = "Hobby";
        public const string HOMEADDRESS = "HomeAddress";
        public const string HOMEPHONE = "HomePhone";
        public const string HOMETOWN = "Hometown";
        public const string ID = "ID";
        public const string IDCARNO = "IDCarNo";
        public const string IMPORTANCE = "Importance";
        public const string INTERESTDEMAND = "InterestDemand";
        public const string INTRODUCE = "Introduce";
        public const string JOBTYPE = "JobType";
        public const string MARRIAGESTATUS = "MarriageStatus";
        public const string MOBILE = "Mobile";
        public const string NAME = "Name";
        public const string NATIONALITY = "Nationality";
        public const string NOTE = "Note";
        public const string OFFICEPHONE = "OfficePhone";
        public const string POLITICAL = "Political";
        public const string PROVINCE = "Province";
        public const string QQ = "Qq";
        public const string RANK = "Rank";
        public const string RECOGNITION = "Recognition";
        public const string RELATIONSHIP = "RelationShip";
        public const string RESPONSEDEMAND = "ResponseDemand";
        public const string SEQ = "Seq";
        public const string SEX = "Sex";
        public const string SMOKING = "Smoking";
        public const string TITLES = "Titles";
        public const string VISION = "Vision";
        public const string WEIGHT = "Weight";
        public const string ZIPCODE = "ZipCode";
    }

    /// <summary>
    /// 各表共有的字段名.
    /// </summary>
    public static class Table_Common
    {
        public const string ID = "ID";
    }

    /// <summary>
    /// 客户关系表的字段名, by table: Activity_ID is the ID column of the activity table.
    /// </summary>
    public static class CRMTableMap
    {
        public const string Activity_AttachGUID = "AttachGUID";
        public const string Activity_Category = "Category";
        public const string Activity_Company_ID = "Company_ID";
        public const string Activity_Contact = "Contact";
        public const string Activity_ContactMobile = "ContactMobile";
        public const string Activity_ContactPhone = "ContactPhone";
        public const string Activity_Content = "Content";
        public const string Activity_CreateTime = "CreateTime";
        public const string Activity_Creator = "Creator";
        public const string Activity_Customer_ID = "Customer_ID";
        public const string Activity_Dept_ID = "Dept_ID";
        public const string Activity_EditTime = "EditTime";
        public const string Activity_Editor = "Editor";
        public const string Activity_EndTime = "EndTime";
        public const string Activity_HandNo = "HandNo";
        public const string Activity_ID = "ID";
        public const string Activity_Info_AttachGUID = "Info_AttachGUID";
        public const string Activity_Info_Category = "Info_Category";
        public const string Activity_Info_Company_ID = "Info_Company_ID";
        public const string Activity_Info_Contact = "Info_Contact";
        public const string Activity_Info_ContactMobile = "Info_ContactMobile";
        public const string Activity_Info_ContactPhone = "Info_ContactPhone";
        public const string Activity_Info_Content = "Info_Content";
        public const string Activity_Info_CreateTime = "Info_CreateTime";
        public const string Activity_Info_Creator = "Info_Creator";
        public const string Activity_Info_Customer_ID = "Info_Customer_ID";
        public const string Activity_Info_Dept_ID = "Info_Dept_ID";
        public const string Activity_Info_EditTime = "Info_EditTime";
        public const string Activity_Info_Editor = "Info_Editor";
        public const string Activity_Info_EndTime = "Info_EndTime";
        public const string Activity_Info_HandNo = "Info_HandNo";
        public const string Activity_Info_ID = "Info_ID";
        public const string Activity_Info_Note = "Info_Note";
        public const string Activity_Info_Place = "Info_Place";
        public const string Activity_Info_PlaceAddress = "Info_PlaceAddress";
        public const string Activity_Info_PlacePhone = "Info_PlacePhone";
        public const string Activity_Info_StartTime = "Info_StartTime";
        public const string Activity_Info_Title = "Info_Title";
        public const string Activity_Note = "Note";
        public const string Activity_Place = "Place";
        public const string Activity_PlaceAddress = "PlaceAddress";
        public const string Activity_PlacePhone = "PlacePhone";
        public const string Activity_StartTime = "StartTime";
        public const string Activity_Title = "Title";
    }

    /// <summary>
    /// 竞争对手表的字段标题.
    /// </summary>
    public static class T_CRM_COMPETITOR
    {
        public const string ADDRESS = "Address";
        public const string ATTACHGUID = "AttachGUID";
        public const string CITY = "City";
        public const string COMPANY_ID = "Company_ID";
        public const string CONTACT = "Contact";
        public const string CREATETIME = "CreateTime";
        public const string CREATOR = "Creator";
        public const string DEPT_ID = "Dept_ID";
        public const string DISTRICT = "District";
        public const string EDITOR = "Editor";
        public const string EDITTIME = "EditTime";
        public const string EMAIL = "Email";
        public const string FAX = "Fax";
        public const string HANDNO = "HandNo";
        public const string ID = "ID";
        public const string NAME = "Name";
        public const string NOTE = "Note";
        public const string PROVINCE = "Province";
        public const string QQ = "Qq";
        public const string SIMPLENAME = "SimpleName";
        public const string TELEPHONE = "Telephone";
        public const string WEBSITE = "WebSite";
        public const string ZIPCODE = "ZipCode";
        public const string _CONTACTMOBILE = "ContactMobile";
        public const string _CONTACTPHONE = "ContactPhone";
    }

    /// <summary>
    /// 用户树形设置表的字段名.
    /// </summary>
    public static class AssemblyProjectInfo
    {
        public static string Company_ID() { return "Company_ID"; }
        public static string Dept_ID() { return "Dept_ID"; }
        public static string ID() { return "ID"; }
        public static string Owner_ID() { return "Owner_ID"; }
        public static string SystemTree_ID() { return "SystemTree_ID"; }
        public static string TreeSet_CategoryCol() { return "Category"; }
    }

    /// <summary>
    /// 主键的字段名.
    /// </summary>
    public static class ColumnNameAttribute
    {
        public const string ID = "ID";
    }
}
