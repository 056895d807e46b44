namespace EPQ_HFrame_BLL.Resource
{
    /// <summary>
    /// The timing service's progress messages.
    /// </summary>
    public static class HFrame
    {
        public const string SyncDeleteMailStart = "开始删除服务器上的邮件 {0}%";

        public const string AccountMailDelete = "删除邮箱{0}的邮件 {1}%";
    }
}
