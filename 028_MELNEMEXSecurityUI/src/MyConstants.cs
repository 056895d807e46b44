namespace MELNEMEX.Security
{
    /// <summary>
    /// 权限模块的常量: the licence text that a program hands to the module at start.
    /// </summary>
    public class MyConstants
    {
        public static string License { get; set; }
    }
}
