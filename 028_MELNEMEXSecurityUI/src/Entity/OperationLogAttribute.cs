namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 操作日志表的字段名, for search conditions.
    /// </summary>
    public static class OperationLogAttribute
    {
        public const string Note = "Note";
        public const string TableName = "TableName";
        public const string OperationType = "OperationType";
        public const string CreateTime = "CreateTime";
        public const string Company_ID = "Company_ID";
    }

    /// <summary>
    /// 操作日志的列名, for conditions and exported tables.
    /// </summary>
    public static class OperationLog_
    {
        public const string User_ID = "User_ID";
        public const string LoginName = "LoginName";
        public const string FullName = "FullName";
        public const string Company_ID = "Company_ID";
        public const string CompanyName = "CompanyName";
        public const string TableName = "TableName";
        public const string OperationType = "OperationType";
        public const string Note = "Note";
        public const string IPAddress = "IPAddress";
        public const string MacAddress = "MacAddress";
        public const string CreateTime = "CreateTime";
        public const string Level = "Level";
    }
}
