namespace MELNEMEX.Pager.WinControl
{
    /// <summary>
    /// 分页控件的常量: the licence text that a program hands to the pager at start.
    /// </summary>
    public class MyConstants
    {
        public static string License { get; set; }
    }
}
