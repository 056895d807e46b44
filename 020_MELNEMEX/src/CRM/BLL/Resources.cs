namespace MELNEMEX.CRM.BLL
{
    /// <summary>
    /// 业务层的资源字符串. lang_log names the connection the visit records use: empty, so the program's
    /// default connection.
    /// </summary>
    internal static class Resources
    {
        public const string lang_log = "";
    }
}
