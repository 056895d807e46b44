/*
 * Thin static wrappers that each take their arguments as object, cast them to one concrete
 * WinForms, DevExpress, ADO.NET, Aspose.Cells or framework type, and make a single call or
 * property access. Together they cover a category report screen: wiring grid and key events,
 * walking child controls, turning a SearchCondition into SQL for patient counts, filling a
 * DataTable bound to a grid and chart series, styling pie and point labels, and exporting a styled
 * workbook with a chart picture. They hold no state, and NoInlining keeps each one a separate call
 * for the JIT. A wrong argument type throws InvalidCastException, and a null target throws
 * NullReferenceException once its member is reached.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.Entity;

#endregion

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// 类报表
    /// </summary>
    public partial class FrmCategoryReport : XtraUserControl
    {
        /// <summary>
        /// The handler object must be an EventHandler delegate, or the cast fails. Subscribing the
        /// same handler twice makes it run twice on each DataSourceChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BindDataSourceChangedHandler(object grid, object handler)
        {
            ((GridControl)grid).DataSourceChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlControls(object control)
        {
            // A ControlCollection is an ArrangedElementCollection, so this result can go straight
            // into GetArrangedElementsEnumerator to walk the child controls.
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Enumeration has a fixed order. Get the enumerator here, then call MoveNextEnumerator,
        /// and read GetEnumeratorCurrent only while MoveNext last returned true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetArrangedElementsEnumerator(object collection)
        {
            return ((ArrangedElementCollection)collection).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            // Current is undefined before the first MoveNext and after MoveNext has returned
            // false. Between MoveNext calls it keeps returning the same element.
            return ((IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// The handler must be a KeyEventHandler. As with the grid event, each call adds one more
        /// subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyUpHandler(object control, object handler)
        {
            ((Control)control).KeyUp += (KeyEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNextEnumerator(object enumerator)
        {
            // Returns false once the enumerator has passed the last element. From then on, further
            // calls keep returning false.
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Only objects that implement IDisposable pass the cast. Any other type throws
        /// InvalidCastException instead of being skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeResource(object resource)
        {
            ((IDisposable)resource).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyEventKeyCode(object args)
        {
            // KeyCode carries no modifier flags. Ctrl+F, for example, yields Keys.F, so Ctrl,
            // Shift or Alt must be checked separately if they matter.
            return ((KeyEventArgs)args).KeyCode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetViewColumns(object view)
        {
            // The cast accepts any ColumnView, including a grid view. The result is the
            // GridColumnCollection that GetGridColumnAt expects.
            return ((ColumnView)view).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            // This works for any collection derived from CollectionBase. Use it as the upper bound
            // when indexing with GetGridColumnAt.
            return ((CollectionBase)collection).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumnAt(object columns, int index)
        {
            // The index is zero-based and must be below the column count, so a view with 3 columns
            // accepts 0 to 2.
            return ((GridColumnCollection)columns)[index];
        }

        /// <summary>
        /// Caption sets only the header text. The string cast lets null through to the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnCaption(object column, object caption)
        {
            ((GridColumn)column).Caption = (string)caption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddDateRangeCondition(object condition, object fieldName, object dateStart, object dateEnd)
        {
            // Both controls must be DateEdit editors. The range logic and the returned object come
            // from ExtensionMethod.AddDateCondition.
            return ExtensionMethod.AddDateCondition((SearchCondition)condition, (string)fieldName, (DateEdit)dateStart, (DateEdit)dateEnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            // Text is read as it stands, so a control left blank yields an empty string.
            return ((Control)control).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddSearchCondition(object condition, object fieldName, object value, SqlOperator sqlOperator)
        {
            // Only the field name is cast. The value reaches AddCondition uncast, so any type can
            // be used as the comparison operand.
            return ((SearchCondition)condition).AddCondition((string)fieldName, value, sqlOperator);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BuildConditionSql(object condition)
        {
            // The SQL comes back typed as object. GetPatientRecordCount and GetPatientReportData
            // cast their condition argument back to string.
            return ((SearchCondition)condition).BuildConditionSql();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            // Replacement is ordinal and case-sensitive. For example, ("a=1 and b=2", " and ",
            // ",") gives "a=1,b=2". A null or empty oldValue throws, and a null newValue deletes
            // every match.
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSeriesDataSource(object series, object dataSource)
        {
            ((Series)series).DataSource = dataSource;
        }

        /// <summary>
        /// The argument scale type tells the chart how to read argument values, for example as text
        /// categories or as numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetArgumentScaleType(object series, ScaleType scaleType)
        {
            ((SeriesBase)series).ArgumentScaleType = scaleType;
        }

        /// <summary>
        /// The data member is the name of the column, in the chart or series data source, that
        /// supplies each point's argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetArgumentDataMember(object series, object dataMember)
        {
            ((SeriesBase)series).ArgumentDataMember = (string)dataMember;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetValueScaleType(object series, ScaleType scaleType)
        {
            ((SeriesBase)series).ValueScaleType = scaleType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetValueDataMembers(object series)
        {
            // The result is the ValueDataMemberCollection that AddValueDataMembers expects.
            return ((SeriesBase)series).ValueDataMembers;
        }

        /// <summary>
        /// The names object must be a string array at runtime. An object[] holding strings still
        /// fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddValueDataMembers(object members, object names)
        {
            ((ValueDataMemberCollection)members).AddRange((string[])names);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSeriesPointOptions(object series)
        {
            // The point options object is shared by SetPointOptionsView and
            // GetValueNumericOptions, so settings made through either apply to the same series.
            return ((SeriesBase)series).PointOptions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPointOptionsView(object options, PointView pointView)
        {
            ((PointOptions)options).PointView = pointView;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetValueNumericOptions(object options)
        {
            // The result feeds SetNumericFormat, which controls how point values appear in labels.
            return ((PointOptions)options).ValueNumericOptions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumericFormat(object options, NumericFormat format)
        {
            ((NumericOptions)options).Format = format;
        }

        /// <summary>
        /// DefaultBoolean has three states: True and False force labels on or off, and Default
        /// leaves the choice to the series view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelsVisibility(object series, DevExpress.Utils.DefaultBoolean visibility)
        {
            ((SeriesBase)series).LabelsVisibility = visibility;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNullOrEmptyString(object text)
        {
            // A string of only spaces returns false. Null and "" both return true.
            return string.IsNullOrEmpty((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// The result feeds AddSeries, which casts it to SeriesCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChartSeries(object chart)
        {
            return ((ChartControl)chart).Series;
        }

        /// <summary>
        /// Clear empties the collection through CollectionBase, so its OnClear and OnClearComplete
        /// hooks run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearCollection(object collection)
        {
            ((CollectionBase)collection).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AreStringsEqual(object first, object second)
        {
            // The comparison is ordinal and case-sensitive: "Abc" and "abc" differ, two nulls are
            // equal, and null differs from "".
            return (string)first == (string)second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateDataTable(object columns)
        {
            // The whole column layout is passed as one string, and its format is whatever
            // DataTableHelper.CreateTable parses.
            return DataTableHelper.CreateTable((string)columns);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second)
        {
            // Concat treats null as empty, so (null, "x") gives "x" rather than throwing.
            return string.Concat((string)first, (string)second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NewDataTableRow(object table)
        {
            // The new row has the table's schema but is not yet in Rows. It is counted only after
            // AddDataRow.
            return ((DataTable)table).NewRow();
        }

        /// <summary>
        /// The index is a zero-based column ordinal. A value that cannot be converted to that
        /// column's type throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataRowValue(object row, int index, object value)
        {
            ((DataRow)row)[index] = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPatientRecordCount(object bll, object condition)
        {
            // The business object must be a BaseBLL<PatientInfo> or a subclass. The condition is
            // the SQL text built by BuildConditionSql.
            return ((BaseBLL<PatientInfo>)bll).GetRecordCount((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataTableRows(object table)
        {
            // The result is a DataRowCollection, used by AddDataRow, GetDataRowCollectionAt and
            // GetDataCollectionCount.
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// Adding a row that already belongs to this or another table throws ArgumentException.
        /// Each row from NewDataTableRow can therefore be added once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDataRow(object rows, object row)
        {
            ((DataRowCollection)rows).Add((DataRow)row);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPatientReportData(object bll, object fieldName, object condition)
        {
            return ((BaseBLL<PatientInfo>)bll).GetReportData((string)fieldName, (string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((GridControl)grid).DataSource = dataSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDataCollectionCount(object collection)
        {
            // InternalDataCollectionBase underlies both DataRowCollection and
            // DataColumnCollection. A table with 3 rows and 2 columns gives 3 for its Rows and 2
            // for its Columns.
            return ((InternalDataCollectionBase)collection).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChartDataSource(object chart, object dataSource)
        {
            ((ChartControl)chart).DataSource = dataSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddSeries(object collection, object series)
        {
            // Returns the zero-based position of the new series in the collection.
            return ((SeriesCollection)collection).Add((Series)series);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChartLegend(object chart)
        {
            // The result feeds SetLegendVisible.
            return ((ChartControl)chart).Legend;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLegendVisible(object legend, bool visible)
        {
            ((Legend)legend).Visible = visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSeriesLabel(object series)
        {
            // The label object is shared by GetSeriesLabelPointOptions and SetPieLabelPosition, so
            // both configure the same label.
            return ((SeriesBase)series).Label;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSeriesLabelPointOptions(object label)
        {
            return ((SeriesLabelBase)label).PointOptions;
        }

        /// <summary>
        /// Only SimplePointOptions carries PercentOptions. Point options of any other kind fail the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPercentOptions(object options)
        {
            return ((SimplePointOptions)options).PercentOptions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPercentageAccuracy(object options, int accuracy)
        {
            ((PercentOptions)options).PercentageAccuracy = accuracy;
        }

        /// <summary>
        /// With ValueAsPercent on, each point shows its share of the total. For example, pie values
        /// 30 and 10 display as 75% and 25%.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetValueAsPercent(object options, bool valueAsPercent)
        {
            ((PercentOptions)options).ValueAsPercent = valueAsPercent;
        }

        /// <summary>
        /// The cast succeeds only for pie series labels. Labels of other series types throw
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPieLabelPosition(object label, PieSeriesLabelPosition position)
        {
            ((PieSeriesLabel)label).Position = position;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSeriesView(object series)
        {
            // SetPieExplodeMode and SetExplodedDistancePercentage cast this view to
            // PieSeriesViewBase, so the series must use a pie-type view.
            return ((SeriesBase)series).View;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPieExplodeMode(object view, PieExplodeMode mode)
        {
            ((PieSeriesViewBase)view).ExplodeMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExplodedDistancePercentage(object view, double percentage)
        {
            ((PieSeriesViewBase)view).ExplodedDistancePercentage = percentage;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSeriesTemplate(object chart)
        {
            // The series template applies to series the chart creates from its own DataSource.
            // Settings made on it reach each generated series.
            return ((ChartControl)chart).SeriesTemplate;
        }

        /// <summary>
        /// The tab index is zero-based, so index 0 selects the first tab page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabPageIndex(object tabControl, int index)
        {
            ((XtraTabControl)tabControl).SelectedTabPageIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Size GetControlSize(object control)
        {
            // Size is a struct, so the caller gets a copy. Changing it has no effect until
            // SetControlSize is called.
            return ((Control)control).Size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetControlLocation(object control)
        {
            // Location is a copy as well. Write back with SetControlLocation to move the control.
            return ((Control)control).Location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWorkbookStyles(object workbook)
        {
            return ((Aspose.Cells.Workbook)workbook).Styles;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddStyle(object styles)
        {
            // Creates a new style and returns its index. Pass that index to GetStyleAt to get the
            // style object to configure.
            return ((Aspose.Cells.Styles)styles).Add();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleAt(object styles, int index)
        {
            return ((Aspose.Cells.Styles)styles)[index];
        }

        /// <summary>
        /// A solid pattern is what makes the ForegroundColor set afterwards show as the cell fill.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStylePattern(object style, Aspose.Cells.BackgroundType pattern)
        {
            ((Aspose.Cells.Style)style).Pattern = pattern;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetYellowColor()
        {
            return Color.Yellow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleForegroundColor(object style, Color color)
        {
            ((Aspose.Cells.Style)style).ForegroundColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleFont(object style)
        {
            return ((Aspose.Cells.Style)style).Font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFontBold(object font, bool bold)
        {
            ((Aspose.Cells.Font)font).IsBold = bold;
        }

        /// <summary>
        /// Font size is given in points.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFontSize(object font, int size)
        {
            ((Aspose.Cells.Font)font).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleHorizontalAlignment(object style, Aspose.Cells.TextAlignmentType alignment)
        {
            ((Aspose.Cells.Style)style).HorizontalAlignment = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBorders(object style)
        {
            return ((Aspose.Cells.Style)style).Borders;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBorderByType(object borders, Aspose.Cells.BorderType borderType)
        {
            // Each border side is fetched separately, so top, bottom, left and right each need
            // their own line style.
            return ((Aspose.Cells.Borders)borders)[borderType];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLineStyle(object border, Aspose.Cells.CellBorderType lineStyle)
        {
            ((Aspose.Cells.Border)border).LineStyle = lineStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowTips(object message)
        {
            return MessageDxUtil.ShowTips((string)message);
        }

        /// <summary>
        /// Only a {0} placeholder can be filled. For example, ("Saved {0} rows", 5) gives "Saved 5
        /// rows", while a {1} throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatString(object format, object arg)
        {
            return string.Format((string)format, arg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SaveExcelFile(object fileName, object initialDirectory)
        {
            return FileDialogHelper.SaveExcel((string)fileName, (string)initialDirectory);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWorkbookWorksheets(object workbook)
        {
            return ((Aspose.Cells.Workbook)workbook).Worksheets;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWorksheetAt(object worksheets, int index)
        {
            // Worksheet indexes are zero-based.
            return ((Aspose.Cells.WorksheetCollection)worksheets)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWorksheetPageSetup(object worksheet)
        {
            return ((Aspose.Cells.Worksheet)worksheet).PageSetup;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPageOrientation(object pageSetup, Aspose.Cells.PageOrientationType orientation)
        {
            ((Aspose.Cells.PageSetup)pageSetup).Orientation = orientation;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPageZoom(object pageSetup, int zoom)
        {
            ((Aspose.Cells.PageSetup)pageSetup).Zoom = zoom;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPaperSize(object pageSetup, Aspose.Cells.PaperSizeType paperSize)
        {
            ((Aspose.Cells.PageSetup)pageSetup).PaperSize = paperSize;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWorksheetCells(object worksheet)
        {
            return ((Aspose.Cells.Worksheet)worksheet).Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateCellRange(object cells, int firstRow, int firstColumn, int rowCount, int columnCount)
        {
            // Arguments are first row, first column, row count and column count, all zero-based.
            // For example, (0, 0, 1, 5) covers A1:E1.
            return ((Aspose.Cells.Cells)cells).CreateRange(firstRow, firstColumn, rowCount, columnCount);
        }

        /// <summary>
        /// Merging keeps only the top-left cell's value, so write title text there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MergeRange(object range)
        {
            ((Aspose.Cells.Range)range).Merge();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRangeRowHeight(object range, double height)
        {
            ((Aspose.Cells.Range)range).RowHeight = height;
        }

        /// <summary>
        /// The style is applied to every cell in the range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRangeStyle(object range, object style)
        {
            ((Aspose.Cells.Range)range).Style = (Aspose.Cells.Style)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRangeCell(object range, int row, int column)
        {
            // Row and column here are relative to the range's first cell. In a range starting at
            // sheet row 2, (0, 0) is sheet cell (2, 0).
            return ((Aspose.Cells.Range)range)[row, column];
        }

        /// <summary>
        /// The string cast selects the text overload, so the value is stored as text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellText(object cell, object text)
        {
            ((Aspose.Cells.Cell)cell).PutValue((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyle(object cell, object style)
        {
            ((Aspose.Cells.Cell)cell).Style = (Aspose.Cells.Style)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRangeColumnWidth(object range, double width)
        {
            ((Aspose.Cells.Range)range).ColumnWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellAt(object cells, int row, int column)
        {
            // Unlike GetRangeCell, these indexes are absolute sheet positions.
            return ((Aspose.Cells.Cells)cells)[row, column];
        }

        /// <summary>
        /// The int overload stores a numeric cell, which stays usable in sums and sorting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellIntValue(object cell, int value)
        {
            ((Aspose.Cells.Cell)cell).PutValue(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowCollectionAt(object rows, int index)
        {
            // The row index is zero-based and must be below the Rows count.
            return ((DataRowCollection)rows)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowValue(object row, int index)
        {
            // A null database value comes back as DBNull.Value, not null.
            return ((DataRow)row)[index];
        }

        /// <summary>
        /// With the object overload, the stored cell type follows the runtime type of the value,
        /// such as a DataRow field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object cell, object value)
        {
            ((Aspose.Cells.Cell)cell).PutValue(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataTableColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        /// <summary>
        /// After ExportChartToImage the stream sits at its end. Setting position 0 makes a later
        /// read, such as AddPicture, start from the first byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStreamPosition(object stream, long position)
        {
            ((Stream)stream).Position = position;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CloneChart(object chart)
        {
            // A cloned chart can be resized with SetControlSize and exported without changing the
            // chart shown on screen.
            return ((ChartControl)chart).Clone();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetJpegImageFormat()
        {
            return ImageFormat.Jpeg;
        }

        /// <summary>
        /// The image is written at the stream's current position, leaving the position at the end
        /// of the data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExportChartToImage(object chart, object stream, object format)
        {
            ((ChartControl)chart).ExportToImage((Stream)stream, (ImageFormat)format);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWorksheetPictures(object worksheet)
        {
            return ((Aspose.Cells.Worksheet)worksheet).Pictures;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddPicture(object pictures, int row, int column, object stream)
        {
            // The picture's top-left corner is anchored at the given zero-based cell. The return
            // value is the picture's index in the collection.
            return ((Aspose.Cells.Pictures)pictures).Add(row, column, (Stream)stream);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveWorkbook(object workbook, object fileName)
        {
            ((Aspose.Cells.Workbook)workbook).Save((string)fileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowYesNoTips(object message)
        {
            return MessageUtil.ShowYesNoAndTips((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcess(object fileName)
        {
            // The file is opened through the shell's associated program. Process.Start returns
            // null when no new process is started.
            return Process.Start((string)fileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogError(object message)
        {
            LogTextHelper.Error(message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object exception)
        {
            // Only the message is returned. The exception type and stack trace are not included.
            return ((Exception)exception).Message;
        }
    }
}
