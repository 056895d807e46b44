namespace MELNEMEX.Notify.BLL
{
    /// <summary>
    /// The texts of the Notify business classes.
    /// </summary>
    internal static class Resources
    {
        /// <summary>The connection string the histories are written to (the program's default one when absent).</summary>
        public const string default_lang_log = "NotifyLog";
        public const string lang_MailSendChannel = "send";
        public const string lang_mailSetting = "settingInfo";
        public const string lang_NOT_INSTANTIATED = "未设置";
        public const string lang_Success = "成功";
        public const string lang_Failed = "失败";
    }
}
