/*
 * Static helpers that each cast an untyped object argument to a concrete WinForms, DevExpress
 * layout, grid or pager type, then read a property, set one, attach an event handler or call a
 * single method. Because the arguments are typed as object, type checking happens only at run
 * time: a mismatched argument throws InvalidCastException, and a null target passes the cast but
 * throws NullReferenceException at the member access. The helpers keep no state and never call one
 * another, so any required order comes from the caller, for example MoveNext before Current. Every
 * helper is marked NoInlining, so the JIT keeps each one as its own call frame.
 */
namespace MELNEMEX.CRM.UI
{
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Layout;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Pager.WinControl;

    public partial class FrmAfterSell : BaseDock
    {
        /// <summary>
        /// Sets EnableIndentsWithoutBorders on a LayoutGroup; the argument is a DefaultBoolean, so
        /// passing Default leaves the decision to the layout control rather than forcing true or
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableIndentsWithoutBorders(object e, DevExpress.Utils.DefaultBoolean o) => 
            ((DevExpress.XtraLayout.LayoutGroup) e).EnableIndentsWithoutBorders = o;

        /// <summary>
        /// Returns the group's live Items collection, not a copy, so adding to the result through
        /// AddLayoutItems changes the group itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroupItems(object e) => 
            ((DevExpress.XtraLayout.LayoutControlGroup) e).Items;

        /// <summary>
        /// The array cast relies on reference-array covariance: a LayoutControlItem[] passes as
        /// BaseLayoutItem[], but an object[] holding the same items throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLayoutItems(object e, object o)
        {
            ((DevExpress.XtraLayout.Utils.BaseItemCollection) e).AddRange((DevExpress.XtraLayout.BaseLayoutItem[]) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemLocation(object e, System.Drawing.Point o)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem) e).Location = o;
        }

        /// <summary>
        /// The string cast accepts null, so a null name reaches the Name setter unchanged; a
        /// non-string value throws before the item is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemName(object e, object o)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem) e).Name = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemSize(object e, System.Drawing.Size o)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem) e).Size = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemText(object e, object o)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem) e).Text = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemTextVisible(object e, bool o)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem) e).TextVisible = o;
        }

        /// <summary>
        /// Only LayoutControlItem exposes Control, so a group or other BaseLayoutItem passed here
        /// fails the cast even though the neighbouring size and text setters accept it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemControl(object e, object o)
        {
            ((DevExpress.XtraLayout.LayoutControlItem) e).Control = (Control) o;
        }

        /// <summary>
        /// Together with SetItemMinSize and SetItemSizeConstraintsType, this bounds how the layout
        /// may resize the item; the size limits are honoured only when the constraints type allows
        /// custom sizing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemMaxSize(object e, System.Drawing.Size o)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem) e).MaxSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemMinSize(object e, System.Drawing.Size o)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem) e).MinSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemSizeConstraintsType(object e, DevExpress.XtraLayout.SizeConstraintsType o)
        {
            ((DevExpress.XtraLayout.LayoutControlItem) e).SizeConstraintsType = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemTextSize(object e, System.Drawing.Size o)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem) e).TextSize = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object e, DockStyle o)
        {
            ((Control) e).Dock = o;
        }

        /// <summary>
        /// Panel1 and Panel2 are returned as object so they can be passed straight back into
        /// GetControls or SetControlDock.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSplitPanel1(object e) => 
            ((DevExpress.XtraEditors.SplitContainerControl) e).Panel1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSplitPanel2(object e) => 
            ((DevExpress.XtraEditors.SplitContainerControl) e).Panel2;

        /// <summary>
        /// The position is a pixel offset that applies to whichever panel the split container
        /// treats as fixed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterPosition(object e, int o)
        {
            ((DevExpress.XtraEditors.SplitContainerControl) e).SplitterPosition = o;
        }

        /// <summary>
        /// The returned AppearanceObject is the caption's live appearance, so SetAppearanceFont,
        /// GetAppearanceOptions and GetTextOptions called on it restyle the caption directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceCaption(object e) => 
            ((DevExpress.XtraEditors.GroupControl) e).AppearanceCaption;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceFont(object e, object o)
        {
            ((DevExpress.Utils.AppearanceObject) e).Font = (System.Drawing.Font) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object e) => 
            ((DevExpress.Utils.AppearanceObject) e).Options;

        /// <summary>
        /// A font set through SetAppearanceFont takes effect only when UseFont is true; likewise
        /// HAlignment from SetHAlignment needs UseTextOptions set to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseFont(object e, bool o)
        {
            ((AppearanceOptions) e).UseFont = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseTextOptions(object e, bool o)
        {
            ((AppearanceOptions) e).UseTextOptions = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextOptions(object e) => 
            ((DevExpress.Utils.AppearanceObject) e).TextOptions;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHAlignment(object e, HorzAlignment o)
        {
            ((DevExpress.Utils.TextOptions) e).HAlignment = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(object e, object o)
        {
            ((Control) e).ContextMenuStrip = (ContextMenuStrip) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeFullRowSelect(object e, bool o)
        {
            ((TreeView) e).FullRowSelect = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeHideSelection(object e, bool o)
        {
            ((TreeView) e).HideSelection = o;
        }

        /// <summary>
        /// This is the default image index for nodes that do not set their own; it indexes into the
        /// list assigned by SetTreeImageList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeImageIndex(object e, int o)
        {
            ((TreeView) e).ImageIndex = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeImageList(object e, object o)
        {
            ((TreeView) e).ImageList = (ImageList) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNodeImageIndex(object e, int o)
        {
            ((TreeNode) e).ImageIndex = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNodeName(object e, object o)
        {
            ((TreeNode) e).Name = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNodeSelectedImageIndex(object e, int o)
        {
            ((TreeNode) e).SelectedImageIndex = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNodeText(object e, object o)
        {
            ((TreeNode) e).Text = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeNodes(object e) => 
            ((TreeView) e).Nodes;

        /// <summary>
        /// TreeNode[] is required; a List of nodes or an object[] fails the cast, while a subclass
        /// array such as a derived-node array is accepted through array covariance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTreeNodes(object e, object o)
        {
            ((TreeNodeCollection) e).AddRange((TreeNode[]) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeSelectedImageIndex(object e, int o)
        {
            ((TreeView) e).SelectedImageIndex = o;
        }

        /// <summary>
        /// The handler must already be a TreeViewEventHandler; a plain EventHandler delegate cannot
        /// be cast to it. Attaching the same delegate twice makes it run twice per selection, and a
        /// null delegate adds nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTreeAfterSelect(object e, object o)
        {
            ((TreeView) e).AfterSelect += (TreeViewEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object e) => 
            ((ToolStrip) e).Items;

        /// <summary>
        /// Same covariance rule as AddTreeNodes: a ToolStripButton[] passes as ToolStripItem[].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object e, object o)
        {
            ((ToolStripItemCollection) e).AddRange((ToolStripItem[]) o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemImage(object e, object o)
        {
            ((ToolStripItem) e).Image = (System.Drawing.Image) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object e, object o)
        {
            ((ToolStripItem) e).Name = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object e, System.Drawing.Size o)
        {
            ((ToolStripItem) e).Size = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object e, object o)
        {
            ((ToolStripItem) e).Text = (string) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object e, object o)
        {
            ((ToolStripItem) e).Click += (EventHandler) o;
        }

        /// <summary>
        /// Assigning an ImageListStreamer replaces the whole image list contents, so it has to come
        /// before SetImageKeyName, which names images by their position in that stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageStream(object e, object o)
        {
            ((ImageList) e).ImageStream = (ImageListStreamer) o;
        }

        /// <summary>
        /// Returned for use with SetImageListTransparentColor; a Transparent key means no pixel
        /// colour is treated as see-through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor() => 
            Color.Transparent;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageListTransparentColor(object e, System.Drawing.Color o)
        {
            ((ImageList) e).TransparentColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImageListImages(object e) => 
            ((ImageList) e).Images;

        /// <summary>
        /// SetKeyName throws ArgumentOutOfRangeException when the index is not below the list's
        /// image count, so the image stream must already be loaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageKeyName(object e, int o, object p3)
        {
            ((ImageList.ImageCollection) e).SetKeyName(o, (string) p3);
        }

        /// <summary>
        /// AutoScaleDimensions is the design-time reference size; scaling at run time is the ratio
        /// of the current font or DPI to this value, applied according to the mode set by
        /// SetAutoScaleMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object e, System.Drawing.SizeF o)
        {
            ((ContainerControl) e).AutoScaleDimensions = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, AutoScaleMode o)
        {
            ((ContainerControl) e).AutoScaleMode = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, System.Drawing.Size o)
        {
            ((System.Windows.Forms.Form) e).ClientSize = o;
        }

        /// <summary>
        /// Returns the live control collection; its enumerator comes from GetArrangedEnumerator
        /// because ControlCollection derives from ArrangedElementCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e) => 
            ((Control) e).Controls;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o)
        {
            ((Control) e).Name = (string) o;
        }

        /// <summary>
        /// EndInit completes a BeginInit started on the same component; the property values set in
        /// between are applied together at this point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitComponent(object e)
        {
            ((System.ComponentModel.ISupportInitialize) e).EndInit();
        }

        /// <summary>
        /// The flag decides whether a pending layout runs immediately; passing false defers it to
        /// the next layout pass triggered elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((System.Windows.Forms.Control) e).ResumeLayout(o);
        }

        /// <summary>
        /// Casts to XtraForm, so it fails for a plain Form or other control, unlike
        /// ResumeControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((DevExpress.XtraEditors.XtraForm) e).ResumeLayout(o);
        }

        /// <summary>
        /// Calls the runtime initializer with no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeRuntimeInit()
        {
            RuntimeSupport.Initializer.Run();
        }

        /// <summary>
        /// These colour helpers return fixed named System.Drawing colours; named colours carry
        /// their name, which matters for ColorNotEquals below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetRedColor() => 
            Color.Red;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetOrangeColor() => 
            Color.Orange;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetYellowColor() => 
            Color.Yellow;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGreenColor() => 
            Color.Green;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlueColor() => 
            Color.Blue;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetCyanColor() => 
            Color.Cyan;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetPurpleColor() => 
            Color.Purple;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGrayColor() => 
            Color.Gray;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetIndigoColor() => 
            Color.Indigo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetPinkColor() => 
            Color.Pink;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTomatoColor() => 
            Color.Tomato;

        /// <summary>
        /// This helper and the five pager subscriptions below take an EventHandler cast from
        /// object; a delegate of any other type, even with a matching signature, throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddPageChanged(object e, object o)
        {
            ((WinGridViewPager) e).OnPageChanged += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddStartExport(object e, object o)
        {
            ((WinGridViewPager) e).OnStartExport += (EventHandler) o;
        }

        /// <summary>
        /// Delegates to BaseDock.HasFunction with the string argument; the target must be a
        /// BaseDock, so passing an unrelated control fails the cast before any check runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckHasFunction(object e, object o) => 
            ((BaseDock) e).HasFunction((string) o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditSelected(object e, object o)
        {
            ((WinGridViewPager) e).OnEditSelected += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAddNew(object e, object o)
        {
            ((WinGridViewPager) e).OnAddNew += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDeleteSelected(object e, object o)
        {
            ((WinGridViewPager) e).OnDeleteSelected += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRefresh(object e, object o)
        {
            ((WinGridViewPager) e).OnRefresh += (EventHandler) o;
        }

        /// <summary>
        /// Attaches to BaseView, so any DevExpress view type is accepted here, whereas
        /// AddRowCellStyle requires a GridView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDataSourceChanged(object e, object o)
        {
            ((BaseView) e).DataSourceChanged += (EventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCustomColumnDisplayText(object e, object o)
        {
            ((ColumnView) e).CustomColumnDisplayText += (CustomColumnDisplayTextEventHandler) o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRowCellStyle(object e, object o)
        {
            ((GridView) e).RowCellStyle += (RowCellStyleEventHandler) o;
        }

        /// <summary>
        /// The enumerator starts before the first element; EnumeratorMoveNext must return true
        /// before GetEnumeratorCurrent is read, and reading Current first throws
        /// InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetArrangedEnumerator(object e) => 
            ((ArrangedElementCollection) e).GetEnumerator();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object e) => 
            ((System.Collections.IEnumerator) e).Current;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyUp(object e, object o)
        {
            ((Control) e).KeyUp += (KeyEventHandler) o;
        }

        /// <summary>
        /// Returns false once the collection is exhausted, and also on an empty collection on the
        /// first call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EnumeratorMoveNext(object e) => 
            ((System.Collections.IEnumerator) e).MoveNext();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object e, bool o)
        {
            ((System.Windows.Forms.Control) e).Enabled = o;
        }

        /// <summary>
        /// Column and RowHandle come from the same event arguments; pass both to
        /// GetViewRowCellValue to read another field of the row being styled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCellColumn(object e) => 
            ((CustomRowCellEventArgs) e).Column;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnFieldName(object e) => 
            ((DevExpress.XtraGrid.Columns.GridColumn) e).FieldName;

        /// <summary>
        /// Uses string equality by value, so two distinct string instances with the same characters
        /// compare equal, and two nulls compare equal; comparison is ordinal and case-sensitive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object o) => 
            ((string) e == ((string) o));

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCellRowHandle(object e) => 
            ((CustomRowCellEventArgs) e).RowHandle;

        /// <summary>
        /// Reads the value for the given row handle and field name; an unknown field name or
        /// invalid handle typically yields null, which callers must handle before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetViewRowCellValue(object e, int o, object p3) => 
            ((DevExpress.XtraGrid.Views.Base.ColumnView) e).GetRowCellValue(o, (string) p3);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteColor() => 
            Color.White;

        /// <summary>
        /// Color equality also compares name and known-colour state, so Color.White and
        /// Color.FromArgb(255, 255, 255, 255) count as not equal here even though their ARGB values
        /// match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ColorNotEquals(System.Drawing.Color e, System.Drawing.Color o) => 
            (e != o);

        /// <summary>
        /// The appearance belongs to the current cell paint only; changes made through
        /// SetAppearanceBackColor affect that cell, not the column's stored style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCellStyleAppearance(object e) => 
            ((RowCellStyleEventArgs) e).Appearance;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceBackColor(object e, System.Drawing.Color o)
        {
            ((AppearanceObject) e).BackColor = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetLightCyanColor() => 
            Color.LightCyan;

        /// <summary>
        /// BackColor2 is the second colour of a gradient fill; if it differs from BackColor the
        /// cell is painted as a gradient between the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceBackColor2(object e, System.Drawing.Color o)
        {
            ((AppearanceObject) e).BackColor2 = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDisplayTextColumn(object e) => 
            ((CustomColumnDisplayTextEventArgs) e).Column;

        /// <summary>
        /// Returns the column's data type, which callers compare with TypeEquals to pick which
        /// cells need date formatting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Type GetColumnType(object e) => 
            ((DevExpress.XtraGrid.Columns.GridColumn) e).ColumnType;

        /// <summary>
        /// Runtime Type objects are unique per type, so this reference comparison is true only for
        /// the exact type; a column typed Nullable&lt;DateTime&gt; does not match typeof(DateTime).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TypeEquals(System.Type e, System.Type o) => 
            (e == o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDisplayTextValue(object e) => 
            ((CustomColumnDisplayTextEventArgs) e).Value;

        /// <summary>
        /// Convert.ToDateTime on a null object returns DateTime.MinValue instead of throwing; a
        /// string value is parsed with the current culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ToDateTime(object e) => 
            Convert.ToDateTime(e);

        /// <summary>
        /// The cast throws if the value is not a string; a null string converts to
        /// DateTime.MinValue, and text that is not a valid date throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime StringToDateTime(object e) => 
            Convert.ToDateTime(((string) e));

        /// <summary>
        /// Compares ticks only and ignores DateTimeKind. Traced with a null cell: ToDateTime gives
        /// MinValue, and MinValue &lt;= any other DateTime is true, so an empty cell always
        /// satisfies this test.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DateTimeLessOrEqual(DateTime e, DateTime o) => 
            (e <= o);

        /// <summary>
        /// Overrides only the text shown in the cell; the underlying value read by
        /// GetDisplayTextValue and GetViewRowCellValue is unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayText(object e, object o)
        {
            ((CustomColumnDisplayTextEventArgs) e).DisplayText = (string) o;
        }

        /// <summary>
        /// Passes the argument to the converter and returns its result untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeConvert(object e) => 
            ProxySupport.Converter.Convert(e);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetViewColumns(object e) => 
            ((ColumnView) e).Columns;

        /// <summary>
        /// Requires a CollectionBase, so it works for collections deriving from it but fails the
        /// cast for arrays or generic lists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e) => 
            ((System.Collections.CollectionBase) e).Count;

        /// <summary>
        /// RowCount counts the view's visible rows, not the data source's records, so filtering or
        /// grouping changes the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetViewRowCount(object e) => 
            ((DevExpress.XtraGrid.Views.Base.BaseView) e).RowCount;

        /// <summary>
        /// The enumerator follows the same MoveNext-before-Current rule as GetArrangedEnumerator,
        /// and changing the collection during enumeration makes the next MoveNext throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object e) => 
            ((System.Collections.CollectionBase) e).GetEnumerator();
    }
}
