/*
 * Gathers static helpers for FrmMultiItemReport. Each one takes untyped object arguments and casts
 * them to a concrete type: a DevExpress chart or editor type, a WinForms control, an ADO.NET type,
 * an Aspose.Cells type or a stream. It then reads one property, sets one property or forwards one
 * call. No helper keeps state, so a chain is built from successive calls whose object results feed
 * the next call. For example, a chart gives its series collection, then a series, its label, the
 * label's point options and finally its percent options. A wrong argument type fails at the cast
 * with InvalidCastException, and a null argument usually fails as soon as a member is used on it.
 */
namespace MELNEMEX.HeartPatientMis.UI
{
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraTab;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.HeartPatientMis.Entity;

    public partial class FrmMultiItemReport : DevExpress.XtraEditors.XtraUserControl
    {
        #region Chart图辅助

        /// <summary>
        /// Casts to SeriesBase, so any series type derived from it is accepted. The returned
        /// collection is the series' own, and AddValueDataMembers then fills it.
        /// </summary>
        internal static object GetSeriesValueDataMembers(object series)
        {
            return ((SeriesBase)series).ValueDataMembers;
        }

        /// <summary>
        /// Needs an actual string[] for names, because an object[] of strings fails the cast. Names
        /// are appended in array order, so {"A","B"} adds value member A and then B.
        /// </summary>
        internal static void AddValueDataMembers(object members, object names)
        {
            ((ValueDataMemberCollection)members).AddRange((string[])names);
        }

        /// <summary>
        /// The returned point options feed SetPointOptionsView and GetValueNumericOptions.
        /// </summary>
        internal static object GetSeriesPointOptions(object series)
        {
            return ((SeriesBase)series).PointOptions;
        }

        /// <summary>
        /// The PointOptions cast accepts the result of either GetSeriesPointOptions or
        /// GetSeriesLabelPointOptions.
        /// </summary>
        internal static void SetPointOptionsView(object pointOptions, PointView view)
        {
            ((PointOptions)pointOptions).PointView = view;
        }

        /// <summary>
        /// The NumericOptions returned here is the one SetNumericFormat changes, so the format
        /// applies to the point options it came from.
        /// </summary>
        internal static object GetValueNumericOptions(object pointOptions)
        {
            return ((PointOptions)pointOptions).ValueNumericOptions;
        }

        internal static void SetNumericFormat(object numericOptions, NumericFormat format)
        {
            ((NumericOptions)numericOptions).Format = format;
        }

        /// <summary>
        /// Selects a tab of an XtraTabControl by its zero-based position.
        /// </summary>
        internal static void SetSelectedTabPageIndex(object tabControl, int index)
        {
            ((XtraTabControl)tabControl).SelectedTabPageIndex = index;
        }

        /// <summary>
        /// Returns the chart's SeriesCollection, which AddChartSeries and GetChartSeriesAt take as
        /// their first argument.
        /// </summary>
        internal static object GetChartSeries(object chart)
        {
            return ((ChartControl)chart).Series;
        }

        internal static void SetChartDataSource(object chart, object dataSource)
        {
            ((ChartControl)chart).DataSource = dataSource;
        }

        /// <summary>
        /// Requires a concrete Series, not just SeriesBase. Returns the position the collection
        /// reports for the new series, which can later be passed to GetChartSeriesAt.
        /// </summary>
        internal static int AddChartSeries(object seriesCollection, object series)
        {
            return ((SeriesCollection)seriesCollection).Add((Series)series);
        }

        internal static void SetLegendVisible(object legend, bool visible)
        {
            ((Legend)legend).Visible = visible;
        }

        internal static object GetSeriesLabel(object series)
        {
            return ((SeriesBase)series).Label;
        }

        /// <summary>
        /// The label's point options, reached through SeriesLabelBase, are the input
        /// GetPercentOptions expects.
        /// </summary>
        internal static object GetSeriesLabelPointOptions(object label)
        {
            return ((SeriesLabelBase)label).PointOptions;
        }

        /// <summary>
        /// Casts to SimplePointOptions, so point options of any other kind throw here. The percent
        /// chain only works for series whose label options are of that type.
        /// </summary>
        internal static object GetPercentOptions(object pointOptions)
        {
            return ((SimplePointOptions)pointOptions).PercentOptions;
        }

        internal static void SetPercentageAccuracy(object percentOptions, int accuracy)
        {
            ((PercentOptions)percentOptions).PercentageAccuracy = accuracy;
        }

        /// <summary>
        /// With true, label values are shown as each point's share of the total instead of as raw
        /// values.
        /// </summary>
        internal static void SetValueAsPercent(object percentOptions, bool value)
        {
            ((PercentOptions)percentOptions).ValueAsPercent = value;
        }

        internal static object GetSeriesView(object series)
        {
            return ((SeriesBase)series).View;
        }

        /// <summary>
        /// Casts to PieSeriesViewBase, so only the view of a pie-type series is accepted. Any other
        /// view throws.
        /// </summary>
        internal static void SetExplodedDistancePercentage(object view, double value)
        {
            ((PieSeriesViewBase)view).ExplodedDistancePercentage = value;
        }

        /// <summary>
        /// Zero-based index into the collection from GetChartSeries. An index outside the
        /// collection throws.
        /// </summary>
        internal static object GetChartSeriesAt(object seriesCollection, int index)
        {
            return ((SeriesCollection)seriesCollection)[index];
        }

        internal static void SetSeriesShowInLegend(object series, bool show)
        {
            ((SeriesBase)series).ShowInLegend = show;
        }

        /// <summary>
        /// Returns ChartControl.Clone as object. The result can go straight into other helpers,
        /// such as ExportChartToImage, as long as it is a ChartControl.
        /// </summary>
        internal static object CloneChart(object chart)
        {
            return ((ChartControl)chart).Clone();
        }

        /// <summary>
        /// Supplies the JPEG format object that ExportChartToImage takes as its third argument.
        /// </summary>
        internal static object GetJpegImageFormat()
        {
            return ImageFormat.Jpeg;
        }

        /// <summary>
        /// Writes the chart image into the stream at its current position. For a seekable stream
        /// the position then sits after the image, so SetStreamPosition(stream, 0) is needed before
        /// ImageFromStream or AddPicture reads it back.
        /// </summary>
        internal static void ExportChartToImage(object chart, object stream, object format)
        {
            ((ChartControl)chart).ExportToImage((Stream)stream, (ImageFormat)format);
        }

        #endregion

        #region 控件辅助

        /// <summary>
        /// Returns the selected item untyped. For lists filled with CListItem objects, it goes on
        /// to GetListItemValue or GetListItemText.
        /// </summary>
        internal static object GetComboBoxSelectedItem(object comboBox)
        {
            return ((ComboBoxEdit)comboBox).SelectedItem;
        }

        /// <summary>
        /// Requires values to cast to object[]. A string[] also passes, because C# array covariance
        /// allows that cast.
        /// </summary>
        internal static void AddComboBoxItems(object items, object values)
        {
            ((ComboBoxItemCollection)items).AddRange((object[])values);
        }

        /// <summary>
        /// Both this and GetListItemText cast to CListItem, so a plain string or any other item
        /// type throws.
        /// </summary>
        internal static object GetListItemValue(object item)
        {
            return ((CListItem)item).Value;
        }

        internal static object GetListItemText(object item)
        {
            return ((CListItem)item).Text;
        }

        /// <summary>
        /// Returns the ListBoxItemCollection that the count, contains, add and remove helpers below
        /// take.
        /// </summary>
        internal static object GetListBoxItems(object listBox)
        {
            return ((ListBoxControl)listBox).Items;
        }

        internal static int GetListBoxItemCount(object items)
        {
            return ((ListBoxItemCollection)items).Count;
        }

        /// <summary>
        /// Lets a caller test for an item before calling AddListBoxItem.
        /// </summary>
        internal static bool ListBoxContainsItem(object items, object item)
        {
            return ((ListBoxItemCollection)items).Contains(item);
        }

        /// <summary>
        /// Returns the index at which the collection placed the item.
        /// </summary>
        internal static int AddListBoxItem(object items, object item)
        {
            return ((ListBoxItemCollection)items).Add(item);
        }

        /// <summary>
        /// Casts to the shared BaseListBoxControl base, so it accepts any list box derived from it,
        /// not only ListBoxControl.
        /// </summary>
        internal static object GetListBoxSelectedItem(object listBox)
        {
            return ((BaseListBoxControl)listBox).SelectedItem;
        }

        internal static void RemoveListBoxItem(object items, object item)
        {
            ((ListBoxItemCollection)items).Remove(item);
        }

        internal static bool IsCheckEditChecked(object checkEdit)
        {
            return ((CheckEdit)checkEdit).Checked;
        }

        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((GridControl)grid).DataSource = dataSource;
        }

        internal static int GetControlWidth(object control)
        {
            return ((Control)control).Width;
        }

        internal static Size GetControlSize(object control)
        {
            return ((Control)control).Size;
        }

        /// <summary>
        /// Width, Size and Location all come from the WinForms Control base, so any control works.
        /// Location is relative to the control's parent.
        /// </summary>
        internal static Point GetControlLocation(object control)
        {
            return ((Control)control).Location;
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example when it is hidden or
        /// disabled.
        /// </summary>
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        #endregion

        #region 数据辅助

        /// <summary>
        /// Passes the string to DataTableHelper.CreateTable and returns that result untyped. Rows
        /// for it come from NewDataRow.
        /// </summary>
        internal static object CreateDataTable(object columns)
        {
            return DataTableHelper.CreateTable((string)columns);
        }

        /// <summary>
        /// A null argument gives true, because casting null to string succeeds. A non-string
        /// argument throws.
        /// </summary>
        internal static bool IsNullOrEmptyString(object value)
        {
            return string.IsNullOrEmpty((string)value);
        }

        /// <summary>
        /// bll must be a BaseBLL&lt;PatientInfo&gt; or a subclass of it. The condition is passed
        /// through as a string.
        /// </summary>
        internal static int GetPatientRecordCount(object bll, object condition)
        {
            return ((BaseBLL<PatientInfo>)bll).GetRecordCount((string)condition);
        }

        /// <summary>
        /// Works only on CollectionBase subclasses. The enumerator starts before the first element,
        /// so MoveNextEnumerator must return true before GetEnumeratorCurrent is called.
        /// </summary>
        internal static object GetCollectionEnumerator(object collection)
        {
            return ((CollectionBase)collection).GetEnumerator();
        }

        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// Returns false once past the last element. Changing the collection during enumeration
        /// makes the next call throw InvalidOperationException.
        /// </summary>
        internal static bool MoveNextEnumerator(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// The format takes two placeholders, so "{0}/{1}" with 3 and 5 gives "3/5". A placeholder
        /// above {1} throws FormatException.
        /// </summary>
        internal static object FormatThreeArguments(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }

        /// <summary>
        /// Only {0} can be filled, so "{0} rows" with 12 gives "12 rows".
        /// </summary>
        internal static object FormatTwoArguments(object format, object arg0)
        {
            return string.Format((string)format, arg0);
        }

        /// <summary>
        /// A null argument counts as an empty string, so null plus "x" gives "x".
        /// </summary>
        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Removes leading and trailing whitespace. A null value throws.
        /// </summary>
        internal static object TrimString(object value)
        {
            return ((string)value).Trim();
        }

        /// <summary>
        /// List.ToArray returns a new array with the strings in list order, so later changes to the
        /// list do not reach it.
        /// </summary>
        internal static object ToStringArray(object list)
        {
            return ((List<string>)list).ToArray();
        }

        /// <summary>
        /// The new row has the table's columns but is not added to the table. AddDataRow with this
        /// table's Rows must follow, or the row stays detached.
        /// </summary>
        internal static object NewDataRow(object table)
        {
            return ((DataTable)table).NewRow();
        }

        /// <summary>
        /// The index is the zero-based column position. A value that does not fit the column's
        /// DataType throws.
        /// </summary>
        internal static void SetDataRowValue(object row, int index, object value)
        {
            ((DataRow)row)[index] = value;
        }

        /// <summary>
        /// Returns DBNull.Value, not null, for an empty field.
        /// </summary>
        internal static object GetDataRowValue(object row, int index)
        {
            return ((DataRow)row)[index];
        }

        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        internal static object GetTableColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        /// <summary>
        /// A row created from a different table throws here.
        /// </summary>
        internal static void AddDataRow(object rows, object row)
        {
            ((DataRowCollection)rows).Add((DataRow)row);
        }

        internal static object GetDataRowCollectionAt(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        /// <summary>
        /// InternalDataCollectionBase is the base of both DataRowCollection and
        /// DataColumnCollection, so this counts either the rows or the columns returned by the two
        /// helpers above.
        /// </summary>
        internal static int GetDataCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        #endregion

        #region Excel导出辅助

        internal static object GetWorkbookStyles(object workbook)
        {
            return ((Aspose.Cells.Workbook)workbook).Styles;
        }

        /// <summary>
        /// Adds a blank style to the workbook and returns its index. GetStyleAt with that index
        /// gives the style to configure.
        /// </summary>
        internal static int AddStyle(object styles)
        {
            return ((Aspose.Cells.Styles)styles).Add();
        }

        internal static object GetStyleAt(object styles, int index)
        {
            return ((Aspose.Cells.Styles)styles)[index];
        }

        internal static void SetStylePattern(object style, Aspose.Cells.BackgroundType pattern)
        {
            ((Aspose.Cells.Style)style).Pattern = pattern;
        }

        internal static Color GetYellowColor()
        {
            return Color.Yellow;
        }

        /// <summary>
        /// The color shows as a cell fill only when the style's pattern, set through
        /// SetStylePattern, is not None.
        /// </summary>
        internal static void SetStyleForegroundColor(object style, Color color)
        {
            ((Aspose.Cells.Style)style).ForegroundColor = color;
        }

        /// <summary>
        /// Returns the style's own Font, so SetFontBold and SetFontSize change this style.
        /// </summary>
        internal static object GetStyleFont(object style)
        {
            return ((Aspose.Cells.Style)style).Font;
        }

        internal static void SetFontBold(object font, bool bold)
        {
            ((Aspose.Cells.Font)font).IsBold = bold;
        }

        internal static void SetFontSize(object font, int size)
        {
            ((Aspose.Cells.Font)font).Size = size;
        }

        internal static void SetStyleHorizontalAlignment(object style, Aspose.Cells.TextAlignmentType alignment)
        {
            ((Aspose.Cells.Style)style).HorizontalAlignment = alignment;
        }

        internal static object GetStyleBorders(object style)
        {
            return ((Aspose.Cells.Style)style).Borders;
        }

        /// <summary>
        /// Picks one edge, such as top or bottom, from the style's borders. Each edge needs its own
        /// call to SetBorderLineStyle.
        /// </summary>
        internal static object GetBorderByType(object borders, Aspose.Cells.BorderType borderType)
        {
            return ((Aspose.Cells.Borders)borders)[borderType];
        }

        internal static void SetBorderLineStyle(object border, Aspose.Cells.CellBorderType lineStyle)
        {
            ((Aspose.Cells.Border)border).LineStyle = lineStyle;
        }

        /// <summary>
        /// Passes the suggested file name and dialog title to FileDialogHelper.SaveExcel and
        /// returns its result untyped.
        /// </summary>
        internal static object SaveExcelFile(object fileName, object title)
        {
            return FileDialogHelper.SaveExcel((string)fileName, (string)title);
        }

        internal static object GetWorkbookWorksheets(object workbook)
        {
            return ((Aspose.Cells.Workbook)workbook).Worksheets;
        }

        /// <summary>
        /// Takes a zero-based worksheet index.
        /// </summary>
        internal static object GetWorksheetAt(object worksheets, int index)
        {
            return ((Aspose.Cells.WorksheetCollection)worksheets)[index];
        }

        internal static object GetWorksheetPageSetup(object worksheet)
        {
            return ((Aspose.Cells.Worksheet)worksheet).PageSetup;
        }

        internal static void SetPageOrientation(object pageSetup, Aspose.Cells.PageOrientationType orientation)
        {
            ((Aspose.Cells.PageSetup)pageSetup).Orientation = orientation;
        }

        /// <summary>
        /// Zoom is a percentage of normal print size, so 80 prints at 80 percent.
        /// </summary>
        internal static void SetPageZoom(object pageSetup, int zoom)
        {
            ((Aspose.Cells.PageSetup)pageSetup).Zoom = zoom;
        }

        internal static void SetPaperSize(object pageSetup, Aspose.Cells.PaperSizeType paperSize)
        {
            ((Aspose.Cells.PageSetup)pageSetup).PaperSize = paperSize;
        }

        internal static object GetWorksheetCells(object worksheet)
        {
            return ((Aspose.Cells.Worksheet)worksheet).Cells;
        }

        /// <summary>
        /// The arguments give a zero-based start cell and a size, not an end cell. So (0, 0, 1, 5)
        /// covers row 0, columns 0 to 4.
        /// </summary>
        internal static object CreateCellRange(object cells, int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            return ((Aspose.Cells.Cells)cells).CreateRange(firstRow, firstColumn, totalRows, totalColumns);
        }

        internal static void MergeRange(object range)
        {
            ((Aspose.Cells.Range)range).Merge();
        }

        internal static void SetRangeRowHeight(object range, double height)
        {
            ((Aspose.Cells.Range)range).RowHeight = height;
        }

        internal static void SetRangeStyle(object range, object style)
        {
            ((Aspose.Cells.Range)range).Style = (Aspose.Cells.Style)style;
        }

        /// <summary>
        /// Row and column are relative to the range, so (0, 0) is the range's top-left cell,
        /// wherever the range starts.
        /// </summary>
        internal static object GetRangeCell(object range, int row, int column)
        {
            return ((Aspose.Cells.Range)range)[row, column];
        }

        internal static void SetRangeColumnWidth(object range, double width)
        {
            ((Aspose.Cells.Range)range).ColumnWidth = width;
        }

        /// <summary>
        /// Row and column here are absolute zero-based sheet positions.
        /// </summary>
        internal static object GetCellAt(object cells, int row, int column)
        {
            return ((Aspose.Cells.Cells)cells)[row, column];
        }

        /// <summary>
        /// The three Put helpers differ in which PutValue overload is bound at compile time. This
        /// one stores text, so "12" stays a string. PutCellNumber stores an int, and PutCellValue
        /// uses the object overload and lets Aspose.Cells decide from the runtime type.
        /// </summary>
        internal static void PutCellText(object cell, object text)
        {
            ((Aspose.Cells.Cell)cell).PutValue((string)text);
        }

        internal static void PutCellNumber(object cell, int value)
        {
            ((Aspose.Cells.Cell)cell).PutValue(value);
        }

        internal static void PutCellValue(object cell, object value)
        {
            ((Aspose.Cells.Cell)cell).PutValue(value);
        }

        internal static void SetCellStyle(object cell, object style)
        {
            ((Aspose.Cells.Cell)cell).Style = (Aspose.Cells.Style)style;
        }

        internal static object GetWorksheetPictures(object worksheet)
        {
            return ((Aspose.Cells.Worksheet)worksheet).Pictures;
        }

        /// <summary>
        /// Places the picture with its top-left corner at the zero-based row and column. It reads
        /// from the stream's current position, so rewind with SetStreamPosition first. Returns the
        /// picture's index.
        /// </summary>
        internal static int AddPicture(object pictures, int row, int column, object stream)
        {
            return ((Aspose.Cells.Pictures)pictures).Add(row, column, (Stream)stream);
        }

        internal static void SaveWorkbook(object workbook, object fileName)
        {
            ((Aspose.Cells.Workbook)workbook).Save((string)fileName);
        }

        internal static void SetStreamPosition(object stream, long position)
        {
            ((Stream)stream).Position = position;
        }

        /// <summary>
        /// GDI+ needs the stream to stay open for the whole life of the image, so CloseStream must
        /// wait until the image is no longer used.
        /// </summary>
        internal static object ImageFromStream(object stream)
        {
            return Image.FromStream((Stream)stream);
        }

        internal static void CloseStream(object stream)
        {
            ((Stream)stream).Close();
        }

        #endregion

        #region 提示及日志

        /// <summary>
        /// ShowTips goes through MessageDxUtil, while the next two go through MessageUtil. All
        /// three return the DialogResult of the shown dialog.
        /// </summary>
        internal static DialogResult ShowTips(object message)
        {
            return MessageDxUtil.ShowTips((string)message);
        }

        internal static DialogResult ShowYesNoAndTips(object message)
        {
            return MessageUtil.ShowYesNoAndTips((string)message);
        }

        internal static DialogResult ShowErrorMessage(object message)
        {
            return MessageUtil.ShowError((string)message);
        }

        /// <summary>
        /// Starts the named file or program and returns the Process. The result can be null when no
        /// new process is started.
        /// </summary>
        internal static object StartProcess(object fileName)
        {
            return Process.Start((string)fileName);
        }

        /// <summary>
        /// The message is passed on as object without a cast, so an exception or any other value is
        /// accepted.
        /// </summary>
        internal static void LogError(object message)
        {
            LogTextHelper.Error(message);
        }

        internal static object GetExceptionMessage(object exception)
        {
            return ((Exception)exception).Message;
        }

        #endregion
    }
}
