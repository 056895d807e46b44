namespace MELNEMEX.Pager.WinControl
{
    /// <summary>
    /// 列表控件: the paged list's grid, menu, export and events, used for lists that show all their rows at
    /// once (the screen sets DataSource without paging).
    /// </summary>
    public partial class WinGridView : WinGridViewPager
    {
    }
}
