namespace MELNEMEX.CRM.Properties
{
    /// <summary>
    /// 拜访记录的字段标题 (the column captions the Visit data layers show).
    /// </summary>
    internal static class Visit_Properties
    {
        public const string T_ID = "ID";
        public const string T_Customer_ID = "客户编号";
        public const string T_HandNo = "手机号码";
        public const string T_Category = "回访类别";
        public const string T_Title = "标题";
        public const string T_Content = "内容";
        public const string T_Note = "备注";
        public const string T_AttachGUID = "附件GUID";
        public const string T_StartTime = "开始时间";
        public const string T_EndTime = "结束时间";
        public const string T_Contact = "客户名称";
        public const string T_ContactPhone = "客户电话";
        public const string T_ContactMobile = "客户手机";
        public const string T_Address = "客户地址";
        public const string T_Operator = "操作人员";
        public const string T_Creator = "创建人员";
        public const string T_CreateTime = "创建时间";
        public const string T_Editor = "修改人员";
        public const string T_EditTime = "修改时间";
        public const string T_Dept_ID = "操作人的部门";
        public const string T_Company_ID = "操作人的公司";
    }
}
