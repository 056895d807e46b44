/*
 * Gives the report control a set of static accessors that each take an untyped target, cast it to
 * one concrete WinForms or DevExpress type, and read, assign or subscribe one member on it.
 * Layout, chart, tab, grid and editor setup is built by chaining them: a getter such as
 * GetChartLegend or GetGridAppearance returns a sub-object as object, and that object becomes the
 * target of the next call. No helper keeps state, so every effect lands on the objects passed in.
 * A target of the wrong type throws InvalidCastException, and a null target throws
 * NullReferenceException at the member access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using Aspose.Cells;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts.Design;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;

namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmMultiItemReport : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The value is cast with (string), so a null value assigns null and a non-string throws
        /// InvalidCastException. Every setter below that takes its value as object follows this
        /// same rule for its own cast.
        /// </summary>
        internal static void SetItemCustomizationText(object target, object value)
        {
            ((BaseLayoutItem)target).CustomizationFormText = (string)value;
        }

        /// <summary>
        /// Takes DefaultBoolean rather than bool, so Default is a third choice besides True and
        /// False.
        /// </summary>
        internal static void SetGroupIndentsWithoutBorders(object target, DevExpress.Utils.DefaultBoolean value)
        {
            ((LayoutGroup)target).EnableIndentsWithoutBorders = value;
        }

        /// <summary>
        /// Returns the group's item collection typed as object; pass it as the target of AddItems
        /// to append items to that group.
        /// </summary>
        internal static object GetGroupItems(object target)
        {
            return ((LayoutControlGroup)target).Items;
        }

        /// <summary>
        /// The value must really be an array; through array covariance a LayoutControlItem[] also
        /// passes as BaseLayoutItem[], but a List does not. AddRange appends the items in array
        /// order.
        /// </summary>
        internal static void AddItems(object target, object value)
        {
            ((BaseItemCollection)target).AddRange((BaseLayoutItem[])value);
        }

        /// <summary>
        /// Location and Size arrive as typed structs, so only the target cast can fail here, not
        /// the value.
        /// </summary>
        internal static void SetItemLocation(object target, System.Drawing.Point value)
        {
            ((BaseLayoutItem)target).Location = value;
        }

        internal static void SetItemName(object target, object value)
        {
            ((BaseLayoutItem)target).Name = (string)value;
        }

        internal static void SetItemSize(object target, System.Drawing.Size value)
        {
            ((BaseLayoutItem)target).Size = value;
        }

        internal static void SetItemText(object target, object value)
        {
            ((BaseLayoutItem)target).Text = (string)value;
        }

        internal static void SetItemTextVisible(object target, bool value)
        {
            ((BaseLayoutItem)target).TextVisible = value;
        }

        /// <summary>
        /// Casts to LayoutControlItem rather than BaseLayoutItem because only the control-hosting
        /// item has Control; any other kind of layout item fails the cast.
        /// </summary>
        internal static void SetItemControl(object target, object value)
        {
            ((LayoutControlItem)target).Control = (System.Windows.Forms.Control)value;
        }

        /// <summary>
        /// In DevExpress layout, MaxSize and MinSize take effect when the item's
        /// SizeConstraintsType, set through SetItemSizeConstraintsType, is Custom.
        /// </summary>
        internal static void SetItemMaxSize(object target, System.Drawing.Size value)
        {
            ((BaseLayoutItem)target).MaxSize = value;
        }

        internal static void SetItemMinSize(object target, System.Drawing.Size value)
        {
            ((BaseLayoutItem)target).MinSize = value;
        }

        internal static void SetItemSizeConstraintsType(object target, SizeConstraintsType value)
        {
            ((LayoutControlItem)target).SizeConstraintsType = value;
        }

        internal static void SetItemTextSize(object target, System.Drawing.Size value)
        {
            ((BaseLayoutItem)target).TextSize = value;
        }

        internal static void SetItemTextAlignMode(object target, TextAlignModeItem value)
        {
            ((LayoutControlItem)target).TextAlignMode = value;
        }

        /// <summary>
        /// The distance is in pixels, between the item's caption and its hosted control.
        /// </summary>
        internal static void SetItemTextToControlDistance(object target, int value)
        {
            ((BaseLayoutItem)target).TextToControlDistance = value;
        }

        internal static void SetItemAllowHotTrack(object target, bool value)
        {
            ((LayoutControlItem)target).AllowHotTrack = value;
        }

        /// <summary>
        /// The rotation is set through its string serialization, so the value must be a string in
        /// the format the chart library parses.
        /// </summary>
        internal static void SetDiagramRotationMatrix(object target, object value)
        {
            ((Diagram3D)target).RotationMatrixSerializable = (string)value;
        }

        /// <summary>
        /// Replaces the whole diagram; GetDiagramAxisX and GetDiagramAxisY cast the diagram to
        /// XYDiagram, so after a 3D or pie diagram is set here those casts fail.
        /// </summary>
        internal static void SetChartDiagram(object target, object value)
        {
            ((ChartControl)target).Diagram = (DevExpress.XtraCharts.Diagram)value;
        }

        internal static void SetControlDock(object target, DockStyle value)
        {
            ((System.Windows.Forms.Control)target).Dock = value;
        }

        internal static object GetChartLegend(object target)
        {
            // Returns the chart's live legend object, so SetLegendEquallySpacedItems on the result
            // changes the displayed chart.
            return ((ChartControl)target).Legend;
        }

        internal static void SetLegendEquallySpacedItems(object target, bool value)
        {
            ((DevExpress.XtraCharts.Legend)target).EquallySpacedItems = value;
        }

        internal static void SetChartRuntimeSelection(object target, bool value)
        {
            ((ChartControl)target).RuntimeSelection = value;
        }

        internal static void SetSeriesLabelFont(object target, object value)
        {
            ((SeriesLabelBase)target).Font = (System.Drawing.Font)value;
        }

        internal static void SetSeriesLabelLineVisible(object target, bool value)
        {
            ((SeriesLabelBase)target).LineVisible = value;
        }

        /// <summary>
        /// Needs a PieSeriesLabel target, which is narrower than the SeriesLabelBase that
        /// SetSeriesLabelFont and SetSeriesLabelLineVisible accept.
        /// </summary>
        internal static void SetPieLabelPosition(object target, PieSeriesLabelPosition value)
        {
            ((PieSeriesLabel)target).Position = value;
        }

        /// <summary>
        /// Label and View (SetSeriesView) take base types, so any label or view kind can be
        /// attached, but the pie-specific setters only accept pie objects.
        /// </summary>
        internal static void SetSeriesLabel(object target, object value)
        {
            ((SeriesBase)target).Label = (SeriesLabelBase)value;
        }

        internal static void SetSeriesLabelsVisibility(object target, DevExpress.Utils.DefaultBoolean value)
        {
            ((SeriesBase)target).LabelsVisibility = value;
        }

        internal static void SetSeriesName(object target, object value)
        {
            ((DevExpress.XtraCharts.Series)target).Name = (string)value;
        }

        internal static void SetSeriesPointsSorting(object target, DevExpress.XtraCharts.SortingMode value)
        {
            ((SeriesBase)target).SeriesPointsSorting = value;
        }

        internal static void SetPieExplodeMode(object target, PieExplodeMode value)
        {
            ((PieSeriesViewBase)target).ExplodeMode = value;
        }

        internal static void SetSeriesView(object target, object value)
        {
            ((SeriesBase)target).View = (SeriesViewBase)value;
        }

        /// <summary>
        /// Sets all series at once; the value must be a Series[], so an empty array passes and a
        /// list does not.
        /// </summary>
        internal static void SetChartSeries(object target, object value)
        {
            ((ChartControl)target).SeriesSerializable = (DevExpress.XtraCharts.Series[])value;
        }

        internal static object GetChartSeriesTemplate(object target)
        {
            // SeriesTemplate is a SeriesBase, so the SeriesBase setters accept it, while
            // SetSeriesName and SetSeriesDataSource, which cast to Series, reject it.
            return ((ChartControl)target).SeriesTemplate;
        }

        /// <summary>
        /// The page is cast to XtraTabPage; the pages themselves are added through AddTabPages on
        /// the collection that GetTabPages returns for the same control.
        /// </summary>
        internal static void SetTabSelectedPage(object target, object value)
        {
            ((XtraTabControl)target).SelectedTabPage = (XtraTabPage)value;
        }

        internal static object GetTabPages(object target)
        {
            return ((XtraTabControl)target).TabPages;
        }

        internal static void AddTabPages(object target, object value)
        {
            ((XtraTabPageCollection)target).AddRange((XtraTabPage[])value);
        }

        internal static void SetTabPageSize(object target, System.Drawing.Size value)
        {
            ((XtraTabPage)target).Size = value;
        }

        internal static object GetDiagramAxisX(object target)
        {
            // Axis chain: GetDiagramAxisX gives the axis, GetAxisRange on it gives its range,
            // GetAxisScrollingRange on that gives the scrolling range, and
            // SetScrollingRangeSideMargins ends the chain; SetAxisRangeSideMargins acts one step
            // earlier, on the range itself.
            return ((XYDiagram)target).AxisX;
        }

        internal static object GetAxisRange(object target)
        {
            return ((AxisBase)target).Range;
        }

        internal static object GetAxisScrollingRange(object target)
        {
            return ((AxisRange)target).ScrollingRange;
        }

        internal static void SetScrollingRangeSideMargins(object target, bool value)
        {
            ((ScrollingRange)target).SideMarginsEnabled = value;
        }

        internal static void SetAxisRangeSideMargins(object target, bool value)
        {
            ((AxisRange)target).SideMarginsEnabled = value;
        }

        /// <summary>
        /// The panes are given in string serialized form, in the same style as
        /// SetDiagramRotationMatrix.
        /// </summary>
        internal static void SetAxisVisibleInPanes(object target, object value)
        {
            ((Axis2D)target).VisibleInPanesSerializable = (string)value;
        }

        internal static object GetDiagramAxisY(object target)
        {
            return ((XYDiagram)target).AxisY;
        }

        /// <summary>
        /// Targets the repository item that holds editor settings, whereas AddCheckedChangedHandler
        /// needs the CheckEdit control itself.
        /// </summary>
        internal static void SetCheckBoxCaption(object target, object value)
        {
            ((BaseRepositoryItemCheckEdit)target).Caption = (string)value;
        }

        /// <summary>
        /// Each call adds another subscription with +=, so passing the same delegate twice makes it
        /// run twice, and no helper here removes it; the other Add…Handler helpers behave the same
        /// way.
        /// </summary>
        internal static void AddCheckedChangedHandler(object target, object value)
        {
            ((CheckEdit)target).CheckedChanged += (EventHandler)value;
        }

        /// <summary>
        /// Views are registered in the grid through GetGridViewCollection and AddGridViews; this
        /// sets which view the grid shows.
        /// </summary>
        internal static void SetGridMainView(object target, object value)
        {
            ((GridControl)target).MainView = (BaseView)value;
        }

        internal static object GetGridViewCollection(object target)
        {
            return ((GridControl)target).ViewCollection;
        }

        internal static void AddGridViews(object target, object value)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)target).AddRange((BaseView[])value);
        }

        internal static object GetGridAppearance(object target)
        {
            // Appearance chain: GetGridAppearance, then GetGridHeaderPanelAppearance or
            // GetGridRowAppearance, gives an AppearanceObject, which leads through
            // GetAppearanceTextOptions to SetTextOptionsHAlignment and through
            // GetAppearanceOptions to SetAppearanceUseTextOptions.
            return ((GridView)target).Appearance;
        }

        internal static object GetGridHeaderPanelAppearance(object target)
        {
            return ((GridViewAppearances)target).HeaderPanel;
        }

        internal static object GetAppearanceOptions(object target)
        {
            return ((DevExpress.Utils.AppearanceObject)target).Options;
        }

        /// <summary>
        /// DevExpress applies an appearance's TextOptions only while UseTextOptions is true, so an
        /// alignment set without this flag has no visible effect.
        /// </summary>
        internal static void SetAppearanceUseTextOptions(object target, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)target).UseTextOptions = value;
        }

        internal static object GetAppearanceTextOptions(object target)
        {
            return ((DevExpress.Utils.AppearanceObject)target).TextOptions;
        }

        internal static void SetTextOptionsHAlignment(object target, DevExpress.Utils.HorzAlignment value)
        {
            ((DevExpress.Utils.TextOptions)target).HAlignment = value;
        }

        internal static object GetGridRowAppearance(object target)
        {
            return ((GridViewAppearances)target).Row;
        }

        internal static void SetViewGridControl(object target, object value)
        {
            ((BaseView)target).GridControl = (GridControl)value;
        }

        internal static void SetViewName(object target, object value)
        {
            ((BaseView)target).Name = (string)value;
        }

        internal static object GetGridOptionsBehavior(object target)
        {
            return ((GridView)target).OptionsBehavior;
        }

        /// <summary>
        /// AllowAddRows and AllowDeleteRows are DefaultBoolean, while Editable and ReadOnly just
        /// below take plain bool.
        /// </summary>
        internal static void SetBehaviorAllowAddRows(object target, DevExpress.Utils.DefaultBoolean value)
        {
            ((ColumnViewOptionsBehavior)target).AllowAddRows = value;
        }

        internal static void SetBehaviorAllowDeleteRows(object target, DevExpress.Utils.DefaultBoolean value)
        {
            ((ColumnViewOptionsBehavior)target).AllowDeleteRows = value;
        }

        internal static void SetBehaviorEditable(object target, bool value)
        {
            ((ColumnViewOptionsBehavior)target).Editable = value;
        }

        internal static void SetBehaviorReadOnly(object target, bool value)
        {
            ((ColumnViewOptionsBehavior)target).ReadOnly = value;
        }

        internal static object GetGridOptionsView(object target)
        {
            return ((GridView)target).OptionsView;
        }

        internal static void SetViewEnableEvenRowAppearance(object target, bool value)
        {
            ((GridOptionsView)target).EnableAppearanceEvenRow = value;
        }

        internal static void SetViewShowGroupPanel(object target, bool value)
        {
            ((GridOptionsView)target).ShowGroupPanel = value;
        }

        /// <summary>
        /// Casts to ColumnView, not GridView, so it sits outside the GetGridOptionsView chain.
        /// </summary>
        internal static void SetColumnViewShowButtonMode(object target, ShowButtonModeEnum value)
        {
            ((ColumnView)target).ShowButtonMode = value;
        }

        internal static object GetLabelAppearance(object target)
        {
            // The returned AppearanceObject works as the target of SetAppearanceFont and of the
            // text-options helpers above.
            return ((LabelControl)target).Appearance;
        }

        internal static void SetAppearanceFont(object target, object value)
        {
            ((DevExpress.Utils.AppearanceObject)target).Font = (System.Drawing.Font)value;
        }

        internal static void AddControlMouseDoubleClickHandler(object target, object value)
        {
            ((System.Windows.Forms.Control)target).MouseDoubleClick += (MouseEventHandler)value;
        }

        internal static void AddControlKeyUpHandler(object target, object value)
        {
            ((System.Windows.Forms.Control)target).KeyUp += (KeyEventHandler)value;
        }

        internal static void SetButtonEditTextEditStyle(object target, TextEditStyles value)
        {
            ((RepositoryItemButtonEdit)target).TextEditStyle = value;
        }

        internal static void AddComboBoxSelectedIndexChangedHandler(object target, object value)
        {
            ((ComboBoxEdit)target).SelectedIndexChanged += (EventHandler)value;
        }

        /// <summary>
        /// UserControl derives from ContainerControl, so the report control itself can be passed as
        /// the target.
        /// </summary>
        internal static void SetContainerAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl)target).AutoScaleMode = value;
        }

        internal static object GetControlControls(object target)
        {
            // Returns the child collection typed as object; no helper here adds to it.
            return ((System.Windows.Forms.Control)target).Controls;
        }

        internal static void SetControlName(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }

        internal static void SetControlSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Control)target).Size = value;
        }

        internal static void AddUserControlLoadHandler(object target, object value)
        {
            ((UserControl)target).Load += (EventHandler)value;
        }

        internal static void AddControlSizeChangedHandler(object target, object value)
        {
            ((System.Windows.Forms.Control)target).SizeChanged += (EventHandler)value;
        }

        /// <summary>
        /// EndInit closes an ISupportInitialize batch, so it belongs after the component's
        /// properties are set and pairs with an earlier BeginInit on the same object.
        /// </summary>
        internal static void FinishInitialization(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// ResumeLayout(true) resumes layout logic and runs any pending layout, while false only
        /// resumes it; WinForms pairs it with an earlier SuspendLayout on the same control.
        /// ResumeControlLayoutPass does the same.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces an immediate layout pass, as after ResumeLayout(false); ApplyControlLayoutPass
        /// does the same.
        /// </summary>
        internal static void ApplyControlLayout(object target)
        {
            ((System.Windows.Forms.Control)target).PerformLayout();
        }

        internal static void ResumeControlLayoutPass(object target, bool performLayout)
        {
            ((System.Windows.Forms.Control)target).ResumeLayout(performLayout);
        }

        internal static void ApplyControlLayoutPass(object target)
        {
            ((System.Windows.Forms.Control)target).PerformLayout();
        }

        internal static void AddGridDataSourceChangedHandler(object target, object value)
        {
            ((GridControl)target).DataSourceChanged += (EventHandler)value;
        }

        internal static Keys GetKeyEventKeyCode(object target)
        {
            // KeyCode excludes modifier flags, so Ctrl+F reports Keys.F.
            return ((KeyEventArgs)target).KeyCode;
        }

        internal static object GetColumnViewColumns(object target)
        {
            return ((ColumnView)target).Columns;
        }

        /// <summary>
        /// Works only on collections that derive from System.Collections.CollectionBase, which is
        /// also the type ClearCollection casts to.
        /// </summary>
        internal static int GetCollectionCount(object target)
        {
            return ((System.Collections.CollectionBase)target).Count;
        }

        internal static object GetGridColumnAt(object target, int index)
        {
            // The index is zero-based and must be below the count from GetCollectionCount on the
            // same collection; with 3 columns, 0 to 2 are valid.
            return ((GridColumnCollection)target)[index];
        }

        internal static void SetGridColumnCaption(object target, object value)
        {
            ((GridColumn)target).Caption = (string)value;
        }

        internal static object GetComboBoxItems(object target)
        {
            // A combo box list is rebuilt by passing this result to ClearCollection, then
            // AddComboBoxItem once per entry.
            return ((RepositoryItemComboBox)target).Items;
        }

        internal static void ClearCollection(object target)
        {
            ((System.Collections.CollectionBase)target).Clear();
        }

        internal static int AddComboBoxItem(object target, object value)
        {
            // The item stays untyped, so any object can be added; the int that Add returns is
            // passed back.
            return ((ComboBoxItemCollection)target).Add(value);
        }

        internal static object GetControlText(object target)
        {
            return ((System.Windows.Forms.Control)target).Text;
        }

        internal static int GetStringLength(object target)
        {
            // Throws NullReferenceException on null and InvalidCastException on a non-string; an
            // empty string gives 0.
            return ((string)target).Length;
        }

        internal static DateTime GetDateEditValue(object target)
        {
            return ((DateEdit)target).DateTime;
        }

        internal static object AddSearchCondition(object target, object fieldName, object fieldValue, SqlOperator sqlOperator)
        {
            // fieldName is cast to string while fieldValue is passed through uncast;
            // AddCondition's result comes back as object.
            return ((SearchCondition)target).AddCondition((string)fieldName, fieldValue, sqlOperator);
        }

        internal static object BuildSearchConditionSql(object target)
        {
            return ((SearchCondition)target).BuildConditionSql();
        }

        internal static object ReplaceText(object target, object oldValue, object newValue)
        {
            // string.Replace returns a new string and leaves the target unchanged. A null or empty
            // oldValue throws, and a null newValue removes every match, so ReplaceText("a-b-c",
            // "-", null) returns "abc".
            return ((string)target).Replace((string)oldValue, (string)newValue);
        }

        /// <summary>
        /// DataSource accepts any object, so the value is not cast; only the Series cast on the
        /// target can fail.
        /// </summary>
        internal static void SetSeriesDataSource(object target, object value)
        {
            ((DevExpress.XtraCharts.Series)target).DataSource = value;
        }

        /// <summary>
        /// ArgumentScaleType and ValueScaleType set how argument and value data are read;
        /// SetSeriesArgumentDataMember names the field the arguments come from.
        /// </summary>
        internal static void SetSeriesArgumentScaleType(object target, DevExpress.XtraCharts.ScaleType value)
        {
            ((SeriesBase)target).ArgumentScaleType = value;
        }

        internal static void SetSeriesArgumentDataMember(object target, object value)
        {
            ((SeriesBase)target).ArgumentDataMember = (string)value;
        }

        internal static void SetSeriesValueScaleType(object target, DevExpress.XtraCharts.ScaleType value)
        {
            ((SeriesBase)target).ValueScaleType = value;
        }
    }
}
