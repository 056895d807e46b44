namespace MELNEMEX.Notify.Entity
{
    /// <summary>The column names of the notify template table.</summary>
    public static class Constant
    {
        public const string FieldID = "ID";
        public const string FieldTemplateType = "TemplateType";
        public const string FieldCategory = "Category";
        public const string FieldTitle = "Title";
        public const string FieldContent = "Content";
        public const string FieldAttachments = "Attachments";
        public const string FieldIsSystem = "IsSystem";
        public const string FieldEditor = "Editor";
        public const string FieldAddTime = "AddTime";
        public const string FieldDept_ID = "Dept_ID";
        public const string FieldCompany_ID = "Company_ID";
    }

    /// <summary>How SmtpSettingInfo's mails are delivered (System.Net.Mail.SmtpDeliveryMethod's names).</summary>
    public static class DeliveryMethodEnum
    {
        public const string Network = "Network";
    }

    /// <summary>The config keys of the SMTP server that MyMailSend uses when no setting is handed to it.</summary>
    public static class AppConfigConst
    {
        public const string IM210_SmtpServer = "SmtpServer";
        public const string IM210_SmptPort = "SmtpPort";
        public const string IM210_SmtpUser = "SmtpUser";
        public const string IM210_SmtpPass = "SmtpPass";
        public const string IM210_MailFrom = "MailFrom";
    }
}
