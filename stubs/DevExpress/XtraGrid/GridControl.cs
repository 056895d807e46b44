// Stand-in for DevExpress.XtraGrid.GridControl (DevExpress WinForms, not served by any registry): the grid control
// is a DataGridView; its MainView (a GridView) lays out the columns and reads the rows. Only the members that the
// suite calls are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : DataGridView
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        BaseView mainView;
        object dataSource;

        public GridControl()
        {
            AutoGenerateColumns = false;
            BackgroundColor = System.Drawing.SystemColors.Window;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersWidth = 24;
            ReadOnly = true;
            ViewCollection = new ViewRepositoryCollection(this);
        }

        /// <summary>The view that shows the data; a GridView is made when none is set.</summary>
        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    if (value.GridControl != this) value.GridControl = this;
                    else (value as GridView)?.Bind(dataSource);
                }
            }
        }

        public BaseView DefaultView => MainView;
        public BaseView FocusedView => MainView;
        public ViewRepositoryCollection ViewCollection { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public string WatermarkText { get; set; }

        /// <summary>The rows to show: a DataTable/DataView, or a list of objects.</summary>
        public new object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (mainView == null) MainView = new GridView(this);
                base.DataSource = value is System.Data.DataTable t ? t.DefaultView : value;
                (mainView as GridView)?.Bind(value);
            }
        }

        public new string DataMember { get => base.DataMember; set => base.DataMember = value; }

        public void RefreshDataSource() { (mainView as ColumnView)?.RefreshData(); }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }
        public void ForceInitialize() { }

        /// <summary>Writes the visible rows as a CSV-like tab-separated file.</summary>
        public void ExportToText(string path)
        {
            var sb = new System.Text.StringBuilder();
            var view = mainView as ColumnView;
            if (view == null) return;
            var cols = view.VisibleColumns;
            sb.AppendLine(string.Join("\t", System.Linq.Enumerable.Select(cols, c => c.Caption)));
            for (int r = 0; r < view.RowCount; r++) { var cells = new List<string>(); foreach (var c in cols) cells.Add(view.GetRowCellDisplayText(r, c)); sb.AppendLine(string.Join("\t", cells)); }
            System.IO.File.WriteAllText(path, sb.ToString(), System.Text.Encoding.UTF8);
        }
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
        readonly GridControl owner;
        public ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public new void Add(BaseView view) { base.Add(view); if (view.GridControl != owner) view.GridControl = owner; }
        public new void AddRange(IEnumerable<BaseView> views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : DevExpress.XtraGrid.ViewRepositoryCollection { public ViewRepositoryCollection(GridControl owner) : base(owner) { } }
}
