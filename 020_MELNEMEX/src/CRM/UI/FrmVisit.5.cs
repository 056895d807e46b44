/*
 * Holds small static helpers for the visit list form. Each one takes loosely typed object
 * arguments, casts them to a concrete type and performs a single step: a WinForms or DevExpress
 * grid event subscription, a grid or pager read, a comparison or conversion, a search-condition or
 * BLL call, or a field access on VisitInfo, LoginUserInfo or a DataRow. A wrong argument type
 * fails at the cast with InvalidCastException. A null passes a reference cast and then fails at
 * the member access with NullReferenceException. The helpers hold no state of their own, and each
 * is marked NoInlining, so the JIT keeps it as a real call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
namespace MELNEMEX.CRM.UI
{
    public partial class FrmVisit : BaseDock
    {
        /// <summary>
        /// Returns the predefined Blue color. Like the other color getters, the result carries
        /// known-color identity, and this matters in ColorNotEquals, because Color equality checks
        /// that identity as well as the ARGB numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetColorBlue()
        {
            return System.Drawing.Color.Blue;
        }
        /// <summary>
        /// Cyan, Purple, Gray, Indigo, Pink and Tomato below follow the same pattern: a static
        /// property read of a predefined color with no allocation and no side effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetColorCyan()
        {
            return System.Drawing.Color.Cyan;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetColorPurple()
        {
            return System.Drawing.Color.Purple;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetColorGray()
        {
            return System.Drawing.Color.Gray;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetColorIndigo()
        {
            return System.Drawing.Color.Indigo;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetColorPink()
        {
            return System.Drawing.Color.Pink;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetColorTomato()
        {
            return System.Drawing.Color.Tomato;
        }
        /// <summary>
        /// Subscribes to the pager's OnPageChanged event. The handler must be a plain EventHandler,
        /// or the cast throws. A null handler is accepted and leaves the event unchanged. Calling
        /// this twice with the same delegate registers it twice, so it then runs twice per page
        /// change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddPageChangedHandler(object e, object o) => ((MELNEMEX.Pager.WinControl.WinGridViewPager)e).OnPageChanged += (EventHandler)o;
        /// <summary>
        /// Same cast and duplicate rules as AddPageChangedHandler, applied to the pager's
        /// export-start event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddStartExportHandler(object e, object o) => ((MELNEMEX.Pager.WinControl.WinGridViewPager)e).OnStartExport += (EventHandler)o;
        /// <summary>
        /// The answer comes entirely from BaseDock.HasFunction. The function key must be a string
        /// or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CheckHasFunction(object e, object o) => ((MELNEMEX.Framework.BaseUI.BaseDock)e).HasFunction((string)o);
        /// <summary>
        /// The edit, add, delete and refresh subscriptions below share AddPageChangedHandler's
        /// rules: each needs an EventHandler, and repeated calls stack handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEditSelectedHandler(object e, object o) => ((MELNEMEX.Pager.WinControl.WinGridViewPager)e).OnEditSelected += (EventHandler)o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddAddNewHandler(object e, object o) => ((MELNEMEX.Pager.WinControl.WinGridViewPager)e).OnAddNew += (EventHandler)o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDeleteSelectedHandler(object e, object o) => ((MELNEMEX.Pager.WinControl.WinGridViewPager)e).OnDeleteSelected += (EventHandler)o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddRefreshHandler(object e, object o) => ((MELNEMEX.Pager.WinControl.WinGridViewPager)e).OnRefresh += (EventHandler)o;
        /// <summary>
        /// Casts only to BaseView, so any kind of grid view is accepted here.
        /// AddRowCellStyleHandler, by contrast, requires a GridView.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDataSourceChangedHandler(object e, object o) => ((DevExpress.XtraGrid.Views.Base.BaseView)e).DataSourceChanged += (EventHandler)o;
        /// <summary>
        /// CustomColumnDisplayText is raised per cell while text is formatted.
        /// GetDisplayTextColumn, GetDisplayTextValue and SetDisplayText read and write the
        /// arguments of this event, and the handler must have the
        /// CustomColumnDisplayTextEventHandler delegate type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCustomColumnDisplayTextHandler(object e, object o) => ((DevExpress.XtraGrid.Views.Base.ColumnView)e).CustomColumnDisplayText += (DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler)o;
        /// <summary>
        /// RowCellStyle is raised before a cell is painted. GetRowCellStyleAppearance exposes the
        /// appearance object that the two BackColor setters change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddRowCellStyleHandler(object e, object o) => ((DevExpress.XtraGrid.Views.Grid.GridView)e).RowCellStyle += (DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler)o;
        /// <summary>
        /// Returns the non-generic enumerator over a layout element collection. It starts before
        /// the first element, so EnumeratorMoveNext must return true before GetEnumeratorCurrent is
        /// read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetArrangedElementsEnumerator(object e) => ((System.Windows.Forms.Layout.ArrangedElementCollection)e).GetEnumerator();
        /// <summary>
        /// For IEnumerator, reading Current before the first MoveNext, or after MoveNext has
        /// returned false, has no defined value and may throw InvalidOperationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object e) => ((System.Collections.IEnumerator)e).Current;
        /// <summary>
        /// KeyUp can be attached to any Control. GetKeyCode reads the key from the event arguments
        /// the handler receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddKeyUpHandler(object e, object o) => ((System.Windows.Forms.Control)e).KeyUp += (System.Windows.Forms.KeyEventHandler)o;
        /// <summary>
        /// Returns false once the sequence is exhausted, and on the very first call for an empty
        /// collection. The loop pattern is: advance, test, then read Current.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool EnumeratorMoveNext(object e) => ((System.Collections.IEnumerator)e).MoveNext();
        /// <summary>
        /// In Windows Forms, disabling a container also makes every child control behave as
        /// disabled, whatever the child's own Enabled value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object e, bool o) => ((System.Windows.Forms.Control)e).Enabled = o;
        /// <summary>
        /// Gives the column of the cell that raised the event. Paired with GetColumnFieldName and
        /// StringEquals, it lets a handler pick a column by its bound field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowCellColumn(object e) => ((DevExpress.XtraGrid.Views.Base.CustomRowCellEventArgs)e).Column;
        /// <summary>
        /// FieldName is the bound data field, not the visible caption, so comparisons must use data
        /// column names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnFieldName(object e) => ((DevExpress.XtraGrid.Columns.GridColumn)e).FieldName;
        /// <summary>
        /// The string == operator compares by value, ordinal and case sensitive. Two nulls are
        /// equal, while null and "" are not. A non-string argument throws at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object o)
        {
            return (string)e == (string)o;
        }
        /// <summary>
        /// Row handles belong to the view: data rows have non-negative handles, while group rows
        /// and the new-item row have negative ones. Use the handle with GetRowCellValue on the same
        /// view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowCellRowHandle(object e) => ((DevExpress.XtraGrid.Views.Base.CustomRowCellEventArgs)e).RowHandle;
        /// <summary>
        /// Returns the raw bound value boxed as object. GetRowCellDisplayText, by contrast, returns
        /// the formatted text the user sees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowCellValue(object e, int o, object @as) => ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetRowCellValue(o, (string)@as);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetColorWhite()
        {
            return System.Drawing.Color.White;
        }
        /// <summary>
        /// Uses Color's != operator, which compares the ARGB value together with name and
        /// known-color state. Color.White and Color.FromArgb(255, 255, 255, 255) therefore count as
        /// different here, though they paint identical pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ColorNotEquals(System.Drawing.Color e, System.Drawing.Color o)
        {
            return e != o;
        }
        /// <summary>
        /// Returns the per-cell appearance from RowCellStyle arguments. The casts in the BackColor
        /// setters require an AppearanceObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowCellStyleAppearance(object e) => ((DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs)e).Appearance;
        /// <summary>
        /// BackColor is the fill color. When BackColor2 is also set, the appearance can paint a
        /// gradient from this color to that one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAppearanceBackColor(object e, System.Drawing.Color o) => ((DevExpress.Utils.AppearanceObject)e).BackColor = o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetColorLightCyan()
        {
            return System.Drawing.Color.LightCyan;
        }
        /// <summary>
        /// BackColor2 is the gradient's end color. It shows only together with the appearance's
        /// gradient mode, so setting it alone may leave a solid fill.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAppearanceBackColor2(object e, System.Drawing.Color o) => ((DevExpress.Utils.AppearanceObject)e).BackColor2 = o;
        /// <summary>
        /// Gives the column whose display text is being produced. Handlers can check its type
        /// through GetColumnType and TypeEquals before rewriting text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDisplayTextColumn(object e) => ((DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs)e).Column;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Type GetColumnType(object e) => ((DevExpress.XtraGrid.Columns.GridColumn)e).ColumnType;
        /// <summary>
        /// Type equality is runtime identity. For example, typeof(DateTime) and typeof(DateTime?)
        /// differ, so a nullable date column does not match a DateTime check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TypeEquals(System.Type e, System.Type o)
        {
            return e == o;
        }
        /// <summary>
        /// Returns the unformatted cell value. It can be null or DBNull.Value for empty cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDisplayTextValue(object e) => ((DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs)e).Value;
        /// <summary>
        /// Convert.ToDateTime(object) returns DateTime.MinValue for null. It throws
        /// InvalidCastException for DBNull.Value and FormatException for text that doesn't parse. A
        /// blank database cell passed straight in therefore fails instead of yielding MinValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime ConvertToDateTime(object e)
        {
            return System.Convert.ToDateTime(e);
        }
        /// <summary>
        /// Uses the string overload, which parses with the current culture. Null gives
        /// DateTime.MinValue, "" throws FormatException, and a non-string argument throws
        /// InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime ParseDateTime(object e)
        {
            return System.Convert.ToDateTime((string)e);
        }
        /// <summary>
        /// DateTime comparison uses ticks only and ignores Kind. For example, MinValue, produced by
        /// the converters above for null, is less than or equal to every date, so it always passes
        /// this test.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DateTimeLessOrEqual(System.DateTime e, System.DateTime o)
        {
            return e <= o;
        }
        /// <summary>
        /// Changes only the text the grid shows for the cell. The stored value stays as it is, and
        /// the argument must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayText(object e, object o) => ((DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs)e).DisplayText = (string)o;
        /// <summary>
        /// Returns the view's column collection boxed as object, ready for GetCollectionCount,
        /// GetCollectionEnumerator or GetColumnByFieldName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetViewColumns(object e) => ((DevExpress.XtraGrid.Views.Base.ColumnView)e).Columns;
        /// <summary>
        /// Accepts any CollectionBase. For a view's columns, this counts every defined column,
        /// hidden ones included.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e) => ((System.Collections.CollectionBase)e).Count;
        /// <summary>
        /// Counts the rows the view currently presents. After filtering this can be fewer than the
        /// data source holds, and it is zero for an empty grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetViewRowCount(object e) => ((DevExpress.XtraGrid.Views.Base.BaseView)e).RowCount;
        /// <summary>
        /// Follows the same MoveNext-before-Current rule as the layout enumerator above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object e) => ((System.Collections.CollectionBase)e).GetEnumerator();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int o) => ((DevExpress.XtraGrid.Columns.GridColumn)e).Width = o;
        /// <summary>
        /// ColumnByFieldName returns null when no column has that field name. Check the result
        /// before SetColumnWidth, because a null passes that cast and the assignment then throws
        /// NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnByFieldName(object e, object o) => ((DevExpress.XtraGrid.Columns.GridColumnCollection)e).ColumnByFieldName((string)o);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BindComboDictItems(object e, object o)
        {
            ExtensionMethod.BindDictItems((DevExpress.XtraEditors.ComboBoxEdit)e, (string)o);
        }
        /// <summary>
        /// The cast requires exactly List&lt;Color&gt;. A List&lt;object&gt; holding colors throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetColorListCount(object e) => ((System.Collections.Generic.List<System.Drawing.Color>)e).Count;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowYesNoAndTips(object e)
        {
            return MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips((string)e);
        }
        /// <summary>
        /// GridView1 is the pager's inner grid view. Selection, focused-row and cell reads through
        /// the helpers below need this object, not the pager itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPagerGridView(object e) => ((MELNEMEX.Pager.WinControl.WinGridViewPager)e).GridView1;
        /// <summary>
        /// Returns a boxed int[] of the selected row handles. Each handle is meant for
        /// GetRowCellDisplayText or GetRowCellValue on the same view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object e) => ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetSelectedRows();
        /// <summary>
        /// Returns the formatted text. A date column, for example, gives its display string instead
        /// of a DateTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowCellDisplayText(object e, int o, object @as) => ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetRowCellDisplayText(o, (string)@as);
        /// <summary>
        /// Deletes the VisitInfo record keyed by o through the generic BLL and returns its success
        /// flag. The third argument is the DbTransaction, and null passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DeleteVisit(object e, object o, object @as) => ((MELNEMEX.Framework.ControlUtil.BaseBLL<MELNEMEX.CRM.Entity.VisitInfo>)e).Delete(o, (System.Data.Common.DbTransaction)@as);
        /// <summary>
        /// Reads only the single focused row, unlike GetSelectedRows, which can cover many rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFocusedRowCellDisplayText(object e, object o) => ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetFocusedRowCellDisplayText((string)o);
        /// <summary>
        /// Returns true for null and "" but false for "   ". Text made only of spaces counts as
        /// filled unless it first goes through TrimString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsNullOrEmpty(object e)
        {
            return string.IsNullOrEmpty((string)e);
        }
        /// <summary>
        /// OnDataSaved is raised by a BaseForm editor. It takes a plain EventHandler, with the same
        /// stacking rule as the pager subscriptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDataSavedHandler(object e, object o) => ((MELNEMEX.Framework.BaseUI.BaseForm)e).OnDataSaved += (EventHandler)o;
        /// <summary>
        /// The ID, DeptId and CompanyId getters below read from this LoginUserInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLoginUserInfo(object e) => ((MELNEMEX.Framework.BaseUI.BaseDock)e).LoginUserInfo;
        /// <summary>
        /// ShowDialog blocks until the form closes. A form shown modally is not disposed on close,
        /// so the caller still owns it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object e) => ((System.Windows.Forms.Form)e).ShowDialog();
        /// <summary>
        /// Queries the visit BLL with a SQL condition string, such as the one BuildConditionSql
        /// returns, and an optional transaction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FindVisitTable(object e, object o, object @as) => ((MELNEMEX.Framework.ControlUtil.BaseBLL<MELNEMEX.CRM.Entity.VisitInfo>)e).FindToDataTable((string)o, (System.Data.Common.DbTransaction)@as);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object e) => ((System.Windows.Forms.Control)e).Text;
        /// <summary>
        /// Removes leading and trailing whitespace only, so "  abc  " becomes "abc". A null input
        /// throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimString(object e) => ((string)e).Trim();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AddSearchCondition(object e, object o, object @as, MELNEMEX.Framework.Commons.SqlOperator az) => ((MELNEMEX.Framework.Commons.SearchCondition)e).AddCondition((string)o, @as, az);
        /// <summary>
        /// Adds a date-range condition for field o, taken from two DateEdit controls. The search
        /// condition is the first argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AddDateSearchCondition(object e, object o, object @as, object az)
        {
            return ExtensionMethod.AddDateCondition((MELNEMEX.Framework.Commons.SearchCondition)e, (string)o, (DevExpress.XtraEditors.DateEdit)@as, (DevExpress.XtraEditors.DateEdit)az);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object BuildConditionSql(object e) => ((MELNEMEX.Framework.Commons.SearchCondition)e).BuildConditionSql();
        /// <summary>
        /// String.Replace is ordinal and replaces every occurrence. A null search string throws
        /// ArgumentNullException, an empty one throws ArgumentException, and a null replacement
        /// deletes each match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object e, object o, object @as) => ((string)e).Replace((string)o, (string)@as);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPagerInfo(object e) => ((MELNEMEX.Pager.WinControl.WinGridViewPager)e).PagerInfo;
        /// <summary>
        /// KeyCode excludes modifier keys, so Enter and Ctrl+Enter both report Keys.Enter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.Keys GetKeyCode(object e) => ((System.Windows.Forms.KeyEventArgs)e).KeyCode;
        /// <summary>
        /// Formats with exactly one argument, so only {0} placeholders are valid and {1} throws
        /// FormatException. A null argument prints as empty text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatString(object e, object o)
        {
            return string.Format((string)e, o);
        }
        /// <summary>
        /// StartupPath is the folder holding the executable, without a trailing separator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStartupPath()
        {
            return System.Windows.Forms.Application.StartupPath;
        }
        /// <summary>
        /// If the second part is rooted, for example it starts with a drive or a separator,
        /// Path.Combine returns it alone and ignores the first part.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CombinePath(object e, object o)
        {
            return System.IO.Path.Combine((string)e, (string)o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImportTemplate(object e, object o, object @as) => ((MELNEMEX.Framework.BaseUI.FrmImportExcelData)e).SetTemplate((string)o, (string)@as);
        /// <summary>
        /// The handler must have the import form's SaveDataHandler delegate type; a plain
        /// EventHandler fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddImportDataSaveHandler(object e, object o) => ((MELNEMEX.Framework.BaseUI.FrmImportExcelData)e).OnDataSave += (MELNEMEX.Framework.BaseUI.FrmImportExcelData.SaveDataHandler)o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddImportRefreshHandler(object e, object o) => ((MELNEMEX.Framework.BaseUI.FrmImportExcelData)e).OnRefreshData += (EventHandler)o;
        /// <summary>
        /// The DataRow indexer throws ArgumentException for an unknown column name. Empty cells
        /// come back as DBNull.Value, not null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowItem(object e, object o) => ((System.Data.DataRow)e)[(string)o];
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FindCustomerByName(object e, object o) => ((MELNEMEX.CRM.BLL.Customer)e).FindByName((string)o);
        /// <summary>
        /// Returns the customer ID. A null customer from FindCustomerByName passes the cast here
        /// and then throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCustomerId(object e) => ((MELNEMEX.CRM.Entity.CustomerInfo)e).ID;
        /// <summary>
        /// Customer_ID is a string, so the boxed ID must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitCustomerId(object e, object o) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Customer_ID = (string)o;
        /// <summary>
        /// HandNo, Category, Title, Content and Note below are string setters with the same
        /// string-or-null rule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitHandNo(object e, object o) => ((MELNEMEX.CRM.Entity.VisitInfo)e).HandNo = (string)o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitCategory(object e, object o) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Category = (string)o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitTitle(object e, object o) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Title = (string)o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitContent(object e, object o) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Content = (string)o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitNote(object e, object o) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Note = (string)o;
        /// <summary>
        /// A strict comparison that returns false for equal times, so it is the exact complement of
        /// DateTimeLessOrEqual.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DateTimeGreater(System.DateTime e, System.DateTime o)
        {
            return e > o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitStartTime(object e, System.DateTime value) => ((MELNEMEX.CRM.Entity.VisitInfo)e).StartTime = value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitEndTime(object e, System.DateTime value) => ((MELNEMEX.CRM.Entity.VisitInfo)e).EndTime = value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitContact(object e, object o) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Contact = (string)o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitContactPhone(object e, object o) => ((MELNEMEX.CRM.Entity.VisitInfo)e).ContactPhone = (string)o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitContactMobile(object e, object o) => ((MELNEMEX.CRM.Entity.VisitInfo)e).ContactMobile = (string)o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitAddress(object e, object o) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Address = (string)o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitOperator(object e, object o) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Operator = (string)o;
        /// <summary>
        /// ID is an int, while Creator takes a string. The boxed int must become text before
        /// SetVisitCreator, whose cast rejects it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetLoginUserId(object e) => ((MELNEMEX.Framework.BaseUI.LoginUserInfo)e).ID;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitCreator(object e, object o) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Creator = (string)o;
        /// <summary>
        /// DateTime.Now is local time with Kind set to Local.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetNow()
        {
            return System.DateTime.Now;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitCreateTime(object e, System.DateTime value) => ((MELNEMEX.CRM.Entity.VisitInfo)e).CreateTime = value;
        /// <summary>
        /// DeptId and CompanyId come back as object and go into string setters, so they must
        /// already be strings or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLoginUserDeptId(object e) => ((MELNEMEX.Framework.BaseUI.LoginUserInfo)e).DeptId;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitDeptId(object e, object o) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Dept_ID = (string)o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLoginUserCompanyId(object e) => ((MELNEMEX.Framework.BaseUI.LoginUserInfo)e).CompanyId;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisitCompanyId(object e, object o) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Company_ID = (string)o;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SaveExcelDialog(object e)
        {
            return MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CreateDataTable(object e)
        {
            return MELNEMEX.Framework.Commons.DataTableHelper.CreateTable((string)e);
        }
        /// <summary>
        /// NewRow gives a row with the table's schema but does not add it. It belongs to the table
        /// only after it is added to Rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object NewDataRow(object e) => ((System.Data.DataTable)e).NewRow();
        /// <summary>
        /// Throws ArgumentException for an unknown column name, or for a value that can't be stored
        /// in that column's DataType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowItem(object e, object o, object @as) => ((System.Data.DataRow)e)[(string)o] = @as;
        /// <summary>
        /// The visit getters return the entity's fields as object, ready for SetRowItem when a
        /// visit is copied into a DataRow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetVisitCustomerId(object e) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Customer_ID;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetVisitHandNo(object e) => ((MELNEMEX.CRM.Entity.VisitInfo)e).HandNo;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetVisitCategory(object e) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Category;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetVisitTitle(object e) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Title;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetVisitContent(object e) => ((MELNEMEX.CRM.Entity.VisitInfo)e).Content;
    }
}
