namespace MELNEMEX.CodeGenerator.UI
{
    /// <summary>
    /// 界面的提示文字。
    /// </summary>
    public static class Resources
    {
        public const string PleaseInputAssemblyName = "请输入程序集名称。\r\n";
        public const string PleaseInputAssemblyType = "请输入程序集类型。\r\n";
        public const string PleaseInputConnectString = "请输入连接字符串。\r\n";
        public const string PleaseInputDatabaseType = "请输入数据库类型。\r\n";
        public const string RegisterCustomedDBSuccess = "自定义数据库注册成功。";
        public const string RegisterCustomedDBFailed = "自定义数据库“{0}”注册失败：";

        /// <summary>
        /// 按编号取的消息文字。这些编号的原文不在此版本中，返回编号本身。
        /// </summary>
        public static class Message
        {
            public static string GetString(string name)
            {
                return name;
            }
        }
    }
}
