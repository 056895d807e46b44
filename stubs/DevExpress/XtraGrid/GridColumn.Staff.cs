// Stand-in for DevExpress XtraGrid (not available here): a column's widest width.
namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn
    {
        /// <summary>The widest the column may be made (0: no limit).</summary>
        public int MaxWidth { get; set; }
    }
}
