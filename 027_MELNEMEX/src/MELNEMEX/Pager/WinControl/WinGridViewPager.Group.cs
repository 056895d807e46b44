using System.Collections.Generic;
using System.Windows.Forms;

namespace MELNEMEX.Pager.WinControl
{
    /// <summary>
    /// Column groups of the grid (the Hotel return screen): a column's header shows its group caption as tooltip.
    /// </summary>
    public partial class WinGridViewPager
    {
        private readonly Dictionary<string, string> columnGroups = new Dictionary<string, string>();

        /// <summary>
        /// Puts a column under a group caption.
        /// </summary>
        public void AddGroup(string columnName, string groupCaption)
        {
            columnGroups[columnName] = groupCaption;
            if (dataGridView1.Columns.Contains(columnName))
            {
                dataGridView1.Columns[columnName].ToolTipText = groupCaption;
            }
        }
    }
}
