namespace MELNEMEX.CRM.UI.CustomerPage
{
    /// <summary>
    /// 客户选项卡页面: the customer screen hands each of its tab pages the customer that is focused in its grid.
    /// </summary>
    public interface IPageApply
    {
        void ApplyData(string customerID);
    }
}
