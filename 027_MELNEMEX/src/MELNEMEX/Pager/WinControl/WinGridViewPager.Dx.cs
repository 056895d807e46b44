using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace MELNEMEX.Pager.WinControl
{
    /// <summary>
    /// The DevExpress edition's members of the grid pager: the grid view over the same DataGridView (column
    /// captions, widths, display-text and cell-style events, focused and selected rows), row numbers and column
    /// fitting.
    /// </summary>
    public partial class WinGridViewPager
    {
        private GridView gridView;
        private bool showLineNumber;
        private bool bestFitColumnWith = true;
        private bool lineNumberHooked;

        /// <summary>The grid view of the pager's table.</summary>
        public GridView gridView1
        {
            get
            {
                if (gridView == null)
                {
                    gridView = new GridView();
                    gridView.OptionsBehavior.Editable = false;
                    gridView.AttachTo(dataGridView1);
                    dataGridView1.SelectionChanged += delegate
                    {
                        if (ShowCheckBox && OnCheckBoxSelectionChanged != null)
                            OnCheckBoxSelectionChanged(this, EventArgs.Empty);
                    };
                }
                return gridView;
            }
        }

        public GridView GridView1
        {
            get { return gridView1; }
        }

        /// <summary>The grid view; setting another view puts it over the pager's table.</summary>
        public GridView GridView
        {
            get { return gridView1; }
            set
            {
                if (value == null || value == gridView)
                    return;
                gridView = value;
                gridView.AttachTo(dataGridView1);
            }
        }

        /// <summary>Raised when the chosen rows change while ShowCheckBox is on.</summary>
        public event EventHandler OnCheckBoxSelectionChanged;

        /// <summary>Shows the number of each row in the row header.</summary>
        public bool ShowLineNumber
        {
            get { return showLineNumber; }
            set
            {
                showLineNumber = value;
                if (value && !lineNumberHooked)
                {
                    lineNumberHooked = true;
                    dataGridView1.RowHeadersVisible = true;
                    dataGridView1.RowHeadersWidth = Math.Max(dataGridView1.RowHeadersWidth, 40);
                    dataGridView1.RowPostPaint += DrawLineNumber;
                }
                dataGridView1.Invalidate();
            }
        }

        /// <summary>True: the columns take the width of their contents; false: they share the grid's width.</summary>
        public bool BestFitColumnWith
        {
            get { return bestFitColumnWith; }
            set
            {
                bestFitColumnWith = value;
                dataGridView1.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.DisplayedCells : DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void DrawLineNumber(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!showLineNumber)
                return;
            int pageStart = Math.Max(0, PagerInfo.CurrenetPageIndex - 1) * Math.Max(0, PagerInfo.PageSize);
            string text = (pageStart + e.RowIndex + 1).ToString();
            Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dataGridView1.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, text, dataGridView1.RowHeadersDefaultCellStyle.Font ?? dataGridView1.Font, bounds, dataGridView1.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
    }
}
