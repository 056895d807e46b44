using System.Windows.Forms;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 拖动排序: lets the user drag a row of a grid onto another row; RowMoved is then asked to move the row
    /// from the one index to the other (it does the reordering itself).
    /// </summary>
    public class SortData
    {
        public delegate bool RowMovedEventHandler(int fromIndex, int toIndex);

        /// <summary>Raised when a row was dropped on another row.</summary>
        public event RowMovedEventHandler RowMoved;

        private readonly DataGridView grid;
        private int dragRow = -1;

        public SortData(DataGridView grid)
        {
            this.grid = grid;
            grid.MouseDown += new MouseEventHandler(grid_MouseDown);
            grid.MouseUp += new MouseEventHandler(grid_MouseUp);
        }

        private void grid_MouseDown(object sender, MouseEventArgs e)
        {
            dragRow = e.Button == MouseButtons.Left ? grid.HitTest(e.X, e.Y).RowIndex : -1;
        }

        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            int dropRow = grid.HitTest(e.X, e.Y).RowIndex;
            int fromRow = dragRow;
            dragRow = -1;
            if (fromRow >= 0 && dropRow >= 0 && dropRow != fromRow && RowMoved != null)
                RowMoved(fromRow, dropRow);
        }
    }
}
