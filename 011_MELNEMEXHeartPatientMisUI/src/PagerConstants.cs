namespace MELNEMEX.Pager.WinControl
{
    /// <summary>
    /// 分页控件的常量: the licence text that the program hands to the pager at start. Kept in the program, not in
    /// the framework's pager, where a second MyConstants would make the name ambiguous for programs that import
    /// both the pager and their own constants.
    /// </summary>
    public class MyConstants
    {
        public static string License { get; set; }
    }
}
