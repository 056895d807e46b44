using System;
using System.Collections;
using System.Windows.Forms;

namespace MELNEMEX.Pager.WinControl
{
    /// <summary>
    /// 列表控件: the paged list's grid, menu, export and events, used for lists that show all their rows at
    /// once (the screen sets DataSource without paging).
    /// </summary>
    public partial class WinGridView : WinGridViewPager
    {
        public WinGridView()
        {
            // no search counts the rows: the pager bar counts those bound, all on one page
            dataGridView1.DataSourceChanged += delegate
            {
                IList rows = ListBindingHelper.GetList(dataGridView1.DataSource) as IList;
                PagerInfo.RecordCount = rows == null ? 0 : rows.Count;
                PagerInfo.PageSize = Math.Max(PagerInfo.PageSize, PagerInfo.RecordCount);
            };
        }
    }
}
