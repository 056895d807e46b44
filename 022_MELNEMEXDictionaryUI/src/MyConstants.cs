namespace MELNEMEX.Dictionary
{
    /// <summary>
    /// 字典模块的常量: the licence text that a program hands to the module at start.
    /// </summary>
    public class MyConstants
    {
        public static string License { get; set; }
    }
}
