// Stand-in for DevExpress.XtraGrid.Views (DevExpress WinForms, not served by any registry): GridView shows the
// rows and columns of its GridControl's DataSource in that control's DataGridView, honours column captions,
// visibility, order, widths and formats, reports the focused and selected rows and their cell values, and raises
// the display-text, cell-style and focus events. Only the members that the suite calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        bool editable = true, readOnly;
        DefaultBoolean allowAddRows = DefaultBoolean.Default, allowDeleteRows = DefaultBoolean.Default;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } }
        public DefaultBoolean AllowAddRows { get => allowAddRows; set { allowAddRows = value; Changed?.Invoke(); } }
        public DefaultBoolean AllowDeleteRows { get => allowDeleteRows; set { allowDeleteRows = value; Changed?.Invoke(); } }
        public bool EnableFiltering { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText) { RowHandle = rowHandle; Column = column; Value = value; DisplayText = displayText; }
        public int RowHandle { get; }
        public int ListSourceRowIndex => RowHandle;
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomRowCellEventArgs : EventArgs
    {
        public CustomRowCellEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);


    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString; }
        public string FilterString { get; set; } = "";
    }

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle) { Graphics = graphics; Bounds = bounds; RowHandle = rowHandle; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Base of the views: a component bound to a GridControl.</summary>
    public partial class BaseView : Component, ISupportInitialize
    {
        DataGridView grid;
        public string Name { get; set; }
        public event EventHandler DataSourceChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;

        public GridControl GridControl
        {
            get => grid as GridControl;
            set
            {
                if (grid == value) return;
                if (grid != null) Detach(grid);
                grid = value;
                Attached = false;
                if (value != null) { Attach(value); if (value.MainView == null) value.MainView = this; }
            }
        }

        /// <summary>Puts this view over a plain DataGridView that binds its rows itself (the view then mirrors
        /// that grid's columns instead of making them).</summary>
        public void AttachTo(DataGridView dataGridView)
        {
            if (grid == dataGridView) return;
            if (grid != null) Detach(grid);
            grid = dataGridView;
            Attached = true;
            if (dataGridView != null) Attach(dataGridView);
        }

        /// <summary>True when the view sits over a DataGridView that binds its rows itself.</summary>
        protected bool Attached { get; private set; }
        protected DataGridView Grid => grid;
        protected bool Mine(DataGridView g) => g != null && (!(g is GridControl gc) || gc.MainView == this);

        protected virtual void Attach(DataGridView g)
        {
            g.Click += (s, e) => { if (Mine(g)) Click?.Invoke(this, e); };
            g.DoubleClick += (s, e) => { if (Mine(g)) DoubleClick?.Invoke(this, e); };
            g.MouseDown += (s, e) => { if (Mine(g)) MouseDown?.Invoke(this, e); };
            g.MouseUp += (s, e) => { if (Mine(g)) MouseUp?.Invoke(this, e); };
            g.KeyDown += (s, e) => { if (Mine(g)) KeyDown?.Invoke(this, e); };
            g.KeyPress += (s, e) => { if (Mine(g)) KeyPress?.Invoke(this, e); };
        }
        protected virtual void Detach(DataGridView g) { }
        protected void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }

        public virtual object DataSource => grid is GridControl gc ? gc.DataSource : grid?.DataSource;
        public virtual int RowCount => 0;
        public void BeginInit() { }
        public void EndInit() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public virtual void RefreshData() { }
        public void Invalidate() { grid?.Invalidate(); }
        public void LayoutChanged() { grid?.Invalidate(); }
        public bool IsFocusedView => grid != null && grid.Focused;
        public void Focus() { grid?.Focus(); }
        public virtual void ExportToXls(string path) { }
        public UserLookAndFeelHolder LookAndFeel { get; } = new UserLookAndFeelHolder();
    }

    public class UserLookAndFeelHolder : DevExpress.LookAndFeel.UserLookAndFeel { }

    /// <summary>A view with columns.</summary>
    public partial class ColumnView : BaseView
    {
        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior.Changed = () => { foreach (var c in Columns) c.Push(); ApplyBehavior(); };
        }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ColumnFilterInfo ActiveFilter { get; } = new ColumnFilterInfo();
        public string ActiveFilterString { get; set; } = "";
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ColumnPositionChanged;
        public event EventHandler SelectionChanged;

        internal virtual void ColumnsChanged() { }
        internal virtual void ApplyOrder() { }
        protected virtual void ApplyBehavior() { }

        protected string RaiseDisplayText(int rowHandle, GridColumn column, object value, string text)
        {
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }
        protected void RaiseFocusedRowChanged(int prev, int now) { FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now)); }
        protected void RaiseCellValueChanged(int row, GridColumn col, object value) { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, col, value)); }
        protected bool RaiseShowingEditor() { var e = new System.ComponentModel.CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel; }
        protected void RaiseColumnPositionChanged() { ColumnPositionChanged?.Invoke(this, EventArgs.Empty); }
        protected void RaiseSelectionChanged() { SelectionChanged?.Invoke(this, EventArgs.Empty); }

        public virtual int FocusedRowHandle { get; set; } = GridControl.InvalidRowHandle;
        public virtual object GetRowCellValue(int rowHandle, string fieldName) => null;
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public virtual string GetRowCellDisplayText(int rowHandle, string fieldName) => Convert.ToString(GetRowCellValue(rowHandle, fieldName));
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : GetRowCellDisplayText(rowHandle, column.FieldName);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        public virtual void SetRowCellValue(int rowHandle, string fieldName, object value) { }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public virtual int[] GetSelectedRows() => new int[0];
        public virtual object GetRow(int rowHandle) => null;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow;
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public virtual int DataRowCount => RowCount;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        public int GetDataSourceRowIndex(int rowHandle) => rowHandle;
        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex;
        public GridColumn FocusedColumn { get; set; }
        public IList<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        public virtual void PopulateColumns() { }
        public virtual void PostEditor() { }
        public virtual bool UpdateCurrentRow() => true;
        public virtual void CloseEditor() { }
        public virtual void ShowEditor() { }
        public virtual void SelectRow(int rowHandle) { }
        public virtual void UnselectRow(int rowHandle) { }
        public virtual void ClearSelection() { }
        public virtual void SelectAll() { }
        public virtual void DeleteRow(int rowHandle) { }
        public void DeleteSelectedRows() { foreach (var r in GetSelectedRows().OrderByDescending(x => x)) DeleteRow(r); }
        public virtual void AddNewRow() { }
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); RefreshData(); }
        public void BeginSort() { }
        public void EndSort() { }
        public void MoveFirst() { if (RowCount > 0) FocusedRowHandle = 0; }
        public void MoveLast() { if (RowCount > 0) FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { if (FocusedRowHandle + 1 < RowCount) FocusedRowHandle++; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle--; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridOptionsView
    {
        internal Action Changed;
        bool columnAutoWidth = true, showIndicator = true, showColumnHeaders = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get => columnAutoWidth; set { columnAutoWidth = value; Changed?.Invoke(); } }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowIndicator { get => showIndicator; set { showIndicator = value; Changed?.Invoke(); } }
        public bool ShowColumnHeaders { get => showColumnHeaders; set { showColumnHeaders = value; Changed?.Invoke(); } }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool HighlightFocusedItem { get; set; }
        public bool AllowHotTrackItems { get; set; }
    }

    public class GridOptionsSelection
    {
        internal Action Changed;
        bool multiSelect;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Changed?.Invoke(); } }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; } = "";
        public bool IsRowIndicator { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class RowIndicatorCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle) : base(graphics, bounds, rowHandle) { Info = new IndicatorObjectInfoArgs { IsRowIndicator = rowHandle >= 0, Bounds = bounds }; }
        public IndicatorObjectInfoArgs Info { get; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridHitInfo hitInfo, Point point) { HitInfo = hitInfo; Point = point; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
        public ContextMenuStrip Menu { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>The table view: rows and columns of the data source in the GridControl's DataGridView.</summary>
    public partial class GridView : ColumnView
    {
        int lastFocused = GridControl.InvalidRowHandle;
        int updateLevel;
        object boundSource;

        public GridView()
        {
            OptionsView.Changed = ApplyView;
            OptionsSelection.Changed = ApplyView;
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public string GroupPanelText { get; set; } = "";
        public int IndicatorWidth { get => Grid?.RowHeadersWidth ?? 0; set { if (Grid != null && value > 3) Grid.RowHeadersWidth = value; } }
        public int FixedLineWidth { get; set; }
        public int RowHeight { get; set; }
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event InitNewRowEventHandler InitNewRow;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        protected override void Attach(DataGridView g)
        {
            base.Attach(g);
            if (!Attached)
            {
                g.AutoGenerateColumns = false;
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                g.AllowUserToAddRows = false;
                g.AllowUserToDeleteRows = false;
            }
            else g.DataBindingComplete += (s, e) => SyncFromGrid();
            g.CellFormatting += OnCellFormatting;
            g.CurrentCellChanged += (s, e) => { if (Mine(g)) CheckFocusedRow(); };
            g.SelectionChanged += (s, e) => { if (Mine(g)) RaiseSelectionChanged(); };
            g.CellValueChanged += (s, e) => { if (Mine(g) && e.RowIndex >= 0 && e.ColumnIndex >= 0) RaiseCellValueChanged(e.RowIndex, ColumnOf(g.Columns[e.ColumnIndex]), g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value); };
            g.CellBeginEdit += (s, e) => { if (Mine(g) && !RaiseShowingEditor()) e.Cancel = true; };
            g.RowPostPaint += OnRowPostPaint;
            g.ColumnDisplayIndexChanged += (s, e) => { if (Mine(g)) RaiseColumnPositionChanged(); };
            g.DefaultValuesNeeded += (s, e) => { if (Mine(g)) InitNewRow?.Invoke(this, new InitNewRowEventArgs(e.Row.Index)); };
            g.MouseUp += (s, e) =>
            {
                if (!Mine(g) || e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
                var args = new PopupMenuShowingEventArgs(CalcHitInfo(e.Location), e.Location);
                PopupMenuShowing(this, args);
                if (args.Allow && args.Menu != null) args.Menu.Show(g, e.Location);
            };
            g.MouseDown += (s, e) =>
            {
                if (!Mine(g) || e.Button != MouseButtons.Right) return;
                var hit = g.HitTest(e.X, e.Y);
                if (hit.RowIndex >= 0 && !g.Rows[hit.RowIndex].Selected) { g.ClearSelection(); FocusedRowHandle = hit.RowIndex; }
            };
            if (Attached) { SyncFromGrid(); return; }
            ApplyView();
            if (g.DataSource != null) Bind(g.DataSource);
        }

        /// <summary>Over a grid that binds itself: one column object per grid column, keeping the settings made on
        /// a column before the rows came.</summary>
        void SyncFromGrid()
        {
            var g = Grid;
            if (g == null) return;
            var fields = FieldsOf(g.DataSource);
            foreach (var c in Columns) c.DgvColumn = null;
            foreach (DataGridViewColumn dc in g.Columns)
            {
                string field = string.IsNullOrEmpty(dc.DataPropertyName) ? dc.Name : dc.DataPropertyName;
                var col = Columns.ColumnByFieldName(field);
                bool known = col != null && !col.AutoCreated;
                if (col == null) { col = new GridColumn { FieldName = field, AutoCreated = true }; Columns.AddSilently(col); }
                col.DgvColumn = dc;
                var p = fields.Find(field, true);
                col.FieldType = p?.PropertyType != null ? (Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType) : null;
                if (known) col.Push(); else col.TakeFrom(dc);
            }
            g.PerformLayout(); // Mono shares a Fill width out among the columns only on layout, hidden ones included before
            lastFocused = GridControl.InvalidRowHandle;
            CheckFocusedRow();
            RaiseDataSourceChanged();
        }

        void ApplyView()
        {
            var g = Grid;
            if (g == null) return;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.MultiSelect = OptionsSelection.MultiSelect;
            foreach (var c in Columns) c.Push();
        }

        protected override void ApplyBehavior()
        {
            var g = Grid;
            if (g == null) return;
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            g.ReadOnly = !editable;
            g.EditMode = editable ? DataGridViewEditMode.EditOnKeystrokeOrF2 : DataGridViewEditMode.EditProgrammatically;
            g.AllowUserToAddRows = editable && OptionsBehavior.AllowAddRows == DefaultBoolean.True && g.DataSource is IBindingList bl && bl.AllowNew;
            g.AllowUserToDeleteRows = editable && OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
        }

        internal override void ColumnsChanged() { if (updateLevel == 0 && Grid != null && Mine(Grid) && !Attached) BuildColumns(); }
        internal override void ApplyOrder()
        {
            if (Grid == null) return;
            // each column moved to the end in turn: Mono re-sorts all display indexes on every set, breaking ties by chance
            foreach (var c in Columns.Where(c => c.DgvColumn != null && c.Visible).OrderBy(c => c.VisibleIndex)) { try { c.DgvColumn.DisplayIndex = Grid.Columns.Count; } catch (ArgumentOutOfRangeException) { c.DgvColumn.DisplayIndex = Grid.Columns.Count - 1; } catch (InvalidOperationException) { } }
        }

        public override void BeginUpdate() { updateLevel++; }
        public override void EndUpdate() { if (updateLevel > 0) updateLevel--; if (updateLevel == 0) ColumnsChanged(); }

        /// <summary>The fields of a data source with their types.</summary>
        static PropertyDescriptorCollection FieldsOf(object source)
        {
            if (source == null) return PropertyDescriptorCollection.Empty;
            try { return ListBindingHelper.GetListItemProperties(source); } catch (Exception) { return PropertyDescriptorCollection.Empty; }
        }

        /// <summary>Makes one column per field of the data source.</summary>
        public void PopulateColumnsFrom(object source)
        {
            Columns.ClearSilently();
            int i = 0;
            foreach (PropertyDescriptor p in FieldsOf(source))
                Columns.AddSilently(new GridColumn { FieldName = p.Name, Caption = p.DisplayName ?? p.Name, VisibleIndex = i++, AutoCreated = true });
            ColumnsChanged();
        }

        public override void PopulateColumns() { PopulateColumnsFrom(Grid?.DataSource); }

        /// <summary>Called by the GridControl when its DataSource changes.</summary>
        internal void Bind(object source)
        {
            var fields = FieldsOf(source);
            bool allAuto = Columns.Count > 0 && Columns.All(c => c.AutoCreated);
            bool sameFields = Columns.Count == fields.Count && Columns.All(c => fields.Find(c.FieldName, true) != null);
            if (OptionsBehavior.AutoPopulateColumns && (Columns.Count == 0 || (allAuto && !sameFields)))
            {
                Columns.ClearSilently();
                int i = 0;
                foreach (PropertyDescriptor p in fields)
                    Columns.AddSilently(new GridColumn { FieldName = p.Name, Caption = p.DisplayName ?? p.Name, VisibleIndex = i++, AutoCreated = true });
            }
            boundSource = source;
            binding = true;
            try { BuildColumns(); }
            finally { binding = false; }
            CheckFocusedRow();
            RaiseDataSourceChanged();
        }

        void BuildColumns()
        {
            var g = Grid;
            if (g == null) return;
            var fields = FieldsOf(g.DataSource);
            g.SuspendLayout();
            try
            {
                foreach (var c in Columns) c.DgvColumn = null;
                g.Columns.Clear();
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                // added in display order (hidden ones first: Mono fills the width up to the last column), so that the grid's own order is the view's
                foreach (var c in Columns.OrderBy(x => x.Visible ? x.VisibleIndex : -1).ToList())
                {
                    var p = fields.Find(c.FieldName, true);
                    c.FieldType = p?.PropertyType != null ? (Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType) : null;
                    DataGridViewColumn dc;
                    if (c.FieldType == typeof(bool) || c.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit) dc = new DataGridViewCheckBoxColumn();
                    else if (c.FieldType == typeof(byte[]) || typeof(Image).IsAssignableFrom(c.FieldType ?? typeof(string)) || c.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit) dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                    else dc = new DataGridViewTextBoxColumn();
                    if (p != null) dc.DataPropertyName = p.Name;
                    dc.SortMode = DataGridViewColumnSortMode.Automatic;
                    g.Columns.Add(dc);
                    c.DgvColumn = dc;
                    c.Push();
                }
                ApplyOrder();
                ApplyBehavior();
            }
            finally { g.ResumeLayout(); }
        }

        internal GridColumn ColumnOf(DataGridViewColumn dc) => Columns.FirstOrDefault(c => c.DgvColumn == dc);

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var g = Grid;
            if (g == null || !Mine(g) || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = ColumnOf(g.Columns[e.ColumnIndex]);
            if (col == null) return;
            if (!(g.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn) ) { StyleCell(e, col); return; }
            object value = e.Value;
            string text = col.ColumnEdit != null ? col.ColumnEdit.GetDisplayText(value) : col.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(col.DisplayFormat.FormatString) ? col.DisplayFormat.Format(value) : FormatDefault(value);
            string shown = RaiseDisplayText(e.RowIndex, col, value, text);
            e.Value = shown;
            e.FormattingApplied = true;
            StyleCell(e, col);
        }

        static string FormatDefault(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm:ss");
            return value.ToString();
        }

        void StyleCell(DataGridViewCellFormattingEventArgs e, GridColumn col)
        {
            if (RowStyle != null)
            {
                var rs = new RowStyleEventArgs(e.RowIndex);
                RowStyle(this, rs);
                Apply(rs.Appearance, e.CellStyle);
            }
            if (RowCellStyle != null)
            {
                var args = new RowCellStyleEventArgs(e.RowIndex, col, GetRowCellValue(e.RowIndex, col.FieldName));
                RowCellStyle(this, args);
                Apply(args.Appearance, e.CellStyle);
            }
        }

        static void Apply(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (!a.BackColor.IsEmpty) { style.BackColor = a.BackColor; style.SelectionBackColor = ControlPaint.Dark(a.BackColor, 0.1f); }
            if (!a.ForeColor.IsEmpty) { style.ForeColor = a.ForeColor; style.SelectionForeColor = a.ForeColor; }
            if (a.Font != null) style.Font = a.Font;
        }

        void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var g = Grid;
            if (g == null || !Mine(g) || CustomDrawRowIndicator == null || !g.RowHeadersVisible) return;
            var bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, g.RowHeadersWidth, e.RowBounds.Height);
            var args = new RowIndicatorCustomDrawEventArgs(e.Graphics, bounds, e.RowIndex);
            CustomDrawRowIndicator(this, args);
            if (!args.Handled && !string.IsNullOrEmpty(args.Info.DisplayText))
                TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, g.RowHeadersDefaultCellStyle.Font ?? g.Font, bounds, g.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        bool binding;
        void CheckFocusedRow()
        {
            if (binding) return;
            int now = FocusedRowHandle;
            // the DataGridView drops its current cell for a moment when its handle is made; a view with rows
            // always has a focused row
            if (now == GridControl.InvalidRowHandle && RowCount > 0) return;
            if (now == lastFocused) return;
            int prev = lastFocused;
            lastFocused = now;
            RaiseFocusedRowChanged(prev, now);
        }

        public override object DataSource => Grid is GridControl gc ? gc.DataSource : Grid?.DataSource;
        public override int RowCount => Grid == null ? 0 : Grid.Rows.Count - (Grid.AllowUserToAddRows ? 1 : 0);

        public override int FocusedRowHandle
        {
            get
            {
                var g = Grid;
                if (g?.CurrentCell != null && g.CurrentCell.RowIndex < RowCount) return g.CurrentCell.RowIndex;
                return GridControl.InvalidRowHandle;
            }
            set
            {
                var g = Grid;
                if (g == null || value < 0 || value >= RowCount) return;
                var row = g.Rows[value];
                var cell = row.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                try { if (cell != null) g.CurrentCell = cell; } catch (InvalidOperationException) { }
                if (!g.MultiSelect) { g.ClearSelection(); }
                row.Selected = true;
                CheckFocusedRow();
            }
        }

        public override object GetRow(int rowHandle)
        {
            var g = Grid;
            if (g == null || rowHandle < 0 || rowHandle >= RowCount) return null;
            return g.Rows[rowHandle].DataBoundItem;
        }

        public override object GetRowCellValue(int rowHandle, string fieldName)
        {
            var item = GetRow(rowHandle);
            if (item == null || string.IsNullOrEmpty(fieldName))
            {
                var col = Columns.ColumnByFieldName(fieldName);
                if (item == null && col?.DgvColumn != null && rowHandle >= 0 && rowHandle < RowCount) return Grid.Rows[rowHandle].Cells[col.DgvColumn.Index].Value;
                return null;
            }
            if (item is DataRowView v) return v.Row.Table.Columns.Contains(fieldName) ? v[fieldName] : CellValue(rowHandle, fieldName);
            var p = TypeDescriptor.GetProperties(item).Find(fieldName, true);
            return p != null ? p.GetValue(item) : CellValue(rowHandle, fieldName);
        }

        object CellValue(int rowHandle, string fieldName)
        {
            var col = Columns.ColumnByFieldName(fieldName);
            return col?.DgvColumn != null ? Grid.Rows[rowHandle].Cells[col.DgvColumn.Index].Value : null;
        }

        public override string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            var col = Columns.ColumnByFieldName(fieldName);
            var value = GetRowCellValue(rowHandle, fieldName);
            if (col == null) return FormatDefault(value);
            string text = col.ColumnEdit != null ? col.ColumnEdit.GetDisplayText(value) : col.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(col.DisplayFormat.FormatString) ? col.DisplayFormat.Format(value) : FormatDefault(value);
            return RaiseDisplayText(rowHandle, col, value, text);
        }

        public override void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var item = GetRow(rowHandle);
            var col = Columns.ColumnByFieldName(fieldName);
            if (item is DataRowView v && v.Row.Table.Columns.Contains(fieldName)) v[fieldName] = value ?? DBNull.Value;
            else if (item != null && TypeDescriptor.GetProperties(item).Find(fieldName, true) is PropertyDescriptor p) p.SetValue(item, value == null || p.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
            else if (col?.DgvColumn != null && rowHandle >= 0 && rowHandle < RowCount) Grid.Rows[rowHandle].Cells[col.DgvColumn.Index].Value = value;
            else return;
            if (rowHandle >= 0 && rowHandle < RowCount) Grid.InvalidateRow(rowHandle);
            RaiseCellValueChanged(rowHandle, col, value);
        }

        public override int[] GetSelectedRows()
        {
            var g = Grid;
            if (g == null) return new int[0];
            var rows = g.SelectedRows.Cast<DataGridViewRow>().Where(r => r.Index >= 0 && r.Index < RowCount).Select(r => r.Index).ToList();
            if (rows.Count == 0) rows.AddRange(g.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Where(i => i >= 0 && i < RowCount).Distinct());
            if (rows.Count == 0 && FocusedRowHandle >= 0) rows.Add(FocusedRowHandle);
            rows.Sort();
            return rows.ToArray();
        }

        public override void SelectRow(int rowHandle) { if (Grid != null && rowHandle >= 0 && rowHandle < RowCount) Grid.Rows[rowHandle].Selected = true; }
        public override void UnselectRow(int rowHandle) { if (Grid != null && rowHandle >= 0 && rowHandle < RowCount) Grid.Rows[rowHandle].Selected = false; }
        public override void ClearSelection() { Grid?.ClearSelection(); }
        public override void SelectAll() { Grid?.SelectAll(); }

        public override void DeleteRow(int rowHandle)
        {
            var item = GetRow(rowHandle);
            if (item is DataRowView v) v.Delete();
            else if (Grid?.DataSource is IList list && item != null && !list.IsReadOnly && !list.IsFixedSize) list.Remove(item);
            RefreshData();
        }

        public override void AddNewRow()
        {
            if (Grid?.DataSource is IBindingList bl && bl.AllowNew) { bl.AddNew(); FocusedRowHandle = RowCount - 1; InitNewRow?.Invoke(this, new InitNewRowEventArgs(FocusedRowHandle)); }
            else if (Grid?.DataSource is DataTable t) { t.Rows.Add(t.NewRow()); RefreshData(); FocusedRowHandle = RowCount - 1; InitNewRow?.Invoke(this, new InitNewRowEventArgs(FocusedRowHandle)); }
        }

        public override void RefreshData()
        {
            var g = Grid;
            if (g?.DataSource == null) return;
            if (g.BindingContext != null && g.BindingContext[g.DataSource] is CurrencyManager cm) cm.Refresh();
            g.Invalidate();
        }

        public override void PostEditor() { Grid?.EndEdit(); }
        public override bool UpdateCurrentRow() { Grid?.EndEdit(); return true; }
        public override void CloseEditor() { Grid?.EndEdit(); }
        public override void ShowEditor() { Grid?.BeginEdit(true); }

        public void BestFitColumns() { Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ShowCustomization() { }
        public void ClearSorting() { }
        public void ClearColumnsFilter() { }

        public GridHitInfo CalcHitInfo(Point point)
        {
            var g = Grid;
            var info = new GridHitInfo { HitPoint = point };
            if (g == null) return info;
            var h = g.HitTest(point.X, point.Y);
            info.RowHandle = h.RowIndex >= 0 ? h.RowIndex : GridControl.InvalidRowHandle;
            info.Column = h.ColumnIndex >= 0 ? ColumnOf(g.Columns[h.ColumnIndex]) : null;
            info.InRowCell = h.Type == DataGridViewHitTestType.Cell;
            info.InRow = h.RowIndex >= 0 && (h.Type == DataGridViewHitTestType.Cell || h.Type == DataGridViewHitTestType.RowHeader);
            info.InColumn = h.Type == DataGridViewHitTestType.ColumnHeader;
            return info;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InColumn { get; internal set; }
        public bool InColumnPanel => InColumn;
        public Point HitPoint { get; internal set; }
        public bool IsValid => RowHandle != GridControl.InvalidRowHandle || Column != null;
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Stands for the card layout view: shown as a table here.</summary>
    public partial class LayoutView : DevExpress.XtraGrid.Views.Grid.GridView { }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>Stands for the card view: shown as a table here.</summary>
    public partial class CardView : DevExpress.XtraGrid.Views.Grid.GridView { }
}
