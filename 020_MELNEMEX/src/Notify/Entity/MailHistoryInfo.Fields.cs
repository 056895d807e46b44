namespace MELNEMEX.Notify.Entity
{
    /// <summary>The column names of the mail history table.</summary>
    public partial class MailHistoryInfo
    {
        public const string FieldID = "ID";
        public const string FieldTitle = "Title";
        public const string FieldContent = "Content";
        public const string FieldToEmail = "ToEmail";
        public const string FieldBCC = "BCC";
        public const string FieldCC = "CC";
        public const string FieldAttachments = "Attachments";
        public const string FieldIntStatus = "IntStatus";
        public const string FieldStatus = "Status";
        public const string FieldErrorMsg = "ErrorMsg";
        public const string FieldIsSystem = "IsSystem";
        public const string FieldEditor = "Editor";
        public const string FieldAddTime = "AddTime";
    }
}
