// Stand-in for DevExpress.XtraGrid.Columns (DevExpress WinForms, not served by any registry): a grid column
// (field, caption, visibility, width, format) that drives its DataGridView column, with only the members that
// the suite calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal Action Changed;
        bool allowEdit = true, readOnly;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } }
        public bool AllowSort { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public partial class GridColumn : System.ComponentModel.Component
    {
        string fieldName = "", caption, name = "";
        bool visible = true;
        int visibleIndex = -1, width = 75;
        internal DataGridViewColumn DgvColumn;
        internal bool AutoCreated;
        internal Type FieldType;

        public GridColumn()
        {
            OptionsColumn.Changed = Push;
            AppearanceCell.Changed += (s, e) => Push();
            AppearanceHeader.Changed += (s, e) => Push();
        }

        public ColumnView View { get; internal set; }
        public string Name { get => name; set => name = value ?? ""; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; View?.ColumnsChanged(); } }
        public string Caption { get => string.IsNullOrEmpty(caption) ? fieldName : caption; set { caption = value; Push(); } }
        public string ToolTip { get; set; }
        public bool Visible
        {
            get => visible;
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c.visible && c != this); if (!value) visibleIndex = -1; Push(); }
        }
        public int VisibleIndex
        {
            get => visible ? visibleIndex : -1;
            set { visibleIndex = value; visible = value >= 0; Push(); View?.ApplyOrder(); }
        }
        public int Width { get => DgvColumn != null && DgvColumn.InheritedAutoSizeMode != DataGridViewAutoSizeColumnMode.Fill ? DgvColumn.Width : width; set { width = value; Push(); } }
        public int MinWidth { get; set; } = 20;
        public int GroupIndex { get; set; } = -1;
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public object Tag { get; set; }

        /// <summary>The type of the values in this column (string when unknown).</summary>
        public Type ColumnType => FieldType ?? typeof(string);

        public void BestFit() { DgvColumn?.DataGridView?.AutoResizeColumn(DgvColumn.Index, DataGridViewAutoSizeColumnMode.AllCells); }

        /// <summary>Takes caption, visibility and width from a DataGridView column that another owner made.</summary>
        internal void TakeFrom(DataGridViewColumn c)
        {
            caption = c.HeaderText; visible = c.Visible; width = c.Width; visibleIndex = c.Visible ? c.DisplayIndex : -1;
            if (string.IsNullOrEmpty(name)) name = c.Name;
        }

        /// <summary>Copies the settings onto the DataGridView column.</summary>
        internal void Push()
        {
            var c = DgvColumn;
            if (c == null) return;
            c.HeaderText = Caption;
            c.Visible = visible;
            c.Name = string.IsNullOrEmpty(name) ? fieldName : name;
            if (c.InheritedAutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) { c.FillWeight = Math.Max(1, width); c.DataGridView?.PerformLayout(); } else if (width > 0) c.Width = width;
            c.MinimumWidth = Math.Max(2, Math.Min(MinWidth, Math.Max(2, width)));
            bool editable = View == null || View.OptionsBehavior.Editable && !View.OptionsBehavior.ReadOnly;
            bool ro = !editable || !OptionsColumn.AllowEdit || OptionsColumn.ReadOnly;
            if (c.DataGridView == null || !c.DataGridView.ReadOnly) { try { c.ReadOnly = ro; } catch (InvalidOperationException) { } }
            if (!string.IsNullOrEmpty(DisplayFormat.FormatString)) c.DefaultCellStyle.Format = DisplayFormat.FormatString.Replace("{0:", "").Replace("}", "");
            if (!AppearanceCell.BackColor.IsEmpty) c.DefaultCellStyle.BackColor = AppearanceCell.BackColor;
            if (!AppearanceCell.ForeColor.IsEmpty) c.DefaultCellStyle.ForeColor = AppearanceCell.ForeColor;
            if (AppearanceCell.Font != null) c.DefaultCellStyle.Font = AppearanceCell.Font;
            if (AppearanceCell.Options.UseTextOptions) c.DefaultCellStyle.Alignment = AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }

        public override string ToString() => Caption;
    }

    public class GridColumnCollection : IEnumerable<GridColumn>, IList
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }

        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        /// <summary>The column of a field name (null when there is none).</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => list.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => list.FirstOrDefault(c => c.Name == name);
        public GridColumn ColumnByCaption(string caption) => list.FirstOrDefault(c => c.Caption == caption);

        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public int Add(GridColumn column)
        {
            column.View = view;
            if (column.Visible && column.VisibleIndex < 0) column.VisibleIndex = list.Count(c => c.Visible);
            list.Add(column);
            view?.ColumnsChanged();
            return list.Count - 1;
        }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Caption = fieldName, Visible = true }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) => AddField(fieldName);
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddField(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) { c.View = view; list.Add(c); } view?.ColumnsChanged(); }
        public void Remove(GridColumn column) { if (list.Remove(column)) view?.ColumnsChanged(); }
        public void Clear() { list.Clear(); view?.ColumnsChanged(); }
        public int IndexOf(GridColumn column) => list.IndexOf(column);
        public bool Contains(GridColumn column) => list.Contains(column);
        internal void AddSilently(GridColumn c) { c.View = view; list.Add(c); }
        internal void ClearSilently() { list.Clear(); }

        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        object IList.this[int index] { get => list[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) => Add((GridColumn)value);
        bool IList.Contains(object value) => list.Contains(value as GridColumn);
        int IList.IndexOf(object value) => list.IndexOf(value as GridColumn);
        void IList.Insert(int index, object value) { var c = (GridColumn)value; c.View = view; list.Insert(index, c); view?.ColumnsChanged(); }
        void IList.Remove(object value) => Remove(value as GridColumn);
        void IList.RemoveAt(int index) { list.RemoveAt(index); view?.ColumnsChanged(); }
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) => ((ICollection)list).CopyTo(array, index);
    }
}
