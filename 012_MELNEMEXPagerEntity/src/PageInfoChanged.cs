#region


#endregion

namespace MELNEMEX.Pager.Entity
{
    /// <summary>
    ///     页面状态改变的事件
    /// </summary>
    public delegate void PageInfoChanged(PagerInfo info);
}
