namespace MELNEMEX.Pager.WinControl
{
    public partial class WinGridViewPager
    {
        /// <summary>The columns kept fixed at the left (comma separated); none when null.</summary>
        public string FixedColumns { get; set; }

        /// <summary>Whether the grid's menu offers 新建; it does when the screen handles OnAddNew.</summary>
        public bool ShowAddMenu { get; set; } = true;

        /// <summary>Whether the grid's menu offers 编辑选定项; it does when the screen handles OnEditSelected.</summary>
        public bool ShowEditMenu { get; set; } = true;

        /// <summary>Whether the grid's menu offers 删除选定项; it does when the screen handles OnDeleteSelected.</summary>
        public bool ShowDeleteMenu { get; set; } = true;
    }
}
