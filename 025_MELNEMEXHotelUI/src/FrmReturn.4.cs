/*
 * Static helpers that take their targets as plain object and cast them to the Windows Forms,
 * docking or pager type they need. Each one then sets one property, reads one collection, adds one
 * event handler, or suspends or resumes layout. None keeps state, and each call acts only on the
 * objects passed in. A control's layout is meant to be suspended before a batch of these setters
 * and resumed afterwards with the matching helper. Every method is marked NoInlining, so the JIT
 * keeps each as a separate call. A wrong argument type fails with InvalidCastException at the
 * cast, and a null target fails with NullReferenceException at the member access.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
namespace MELNEMEX.Hotel.UI;

public partial class FrmReturn : BaseForm
{
    /// <summary>
    /// Suspends layout so the property changes that follow do not each trigger a relayout. Each
    /// suspend needs a matching ResumeControlLayout or ResumeFormLayout on the same control, or
    /// that control stays suspended.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SuspendControlLayout(object control) => ((Control)control).SuspendLayout();

    /// <summary>
    /// Same body as SuspendControlLayout. It pairs with ResumeFormLayout and PerformFormLayout when
    /// the target is the form itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SuspendFormLayout(object control) => ((Control)control).SuspendLayout();

    /// <summary>
    /// Returns the live child collection, not a copy, and typed as object. Pass it to AddControl to
    /// put children on this control.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetControlCollection(object control) => ((Control)control).Controls;

    /// <summary>
    /// The collection argument must be a Control.ControlCollection, such as the one from
    /// GetControlCollection or GetFormControls. The child's parent becomes the collection's owner.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddControl(object collection, object child) => ((Control.ControlCollection)collection).Add((Control)child);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetDock(object control, DockStyle value) => ((Control)control).Dock = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetLocation(object control, Point value) => ((Control)control).Location = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetControlName(object control, object value) => ((Control)control).Name = (string)value;

    /// <summary>
    /// Setting the selected index switches the visible page. Values below -1 make TabControl throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetSelectedTabIndex(object tabControl, int value) => ((TabControl)tabControl).SelectedIndex = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetSize(object control, Size value) => ((Control)control).Size = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetTabIndex(object control, int value) => ((Control)control).TabIndex = value;

    /// <summary>
    /// Typed for TabPage rather than Control, so passing any other control type fails at the cast
    /// even though every control has a Location.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetTabPageLocation(object tabPage, Point value) => ((TabPage)tabPage).Location = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetPadding(object control, Padding value) => ((Control)control).Padding = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetTabPageTabIndex(object tabPage, int value) => ((TabPage)tabPage).TabIndex = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetTabPageUseVisualStyleBackColor(object tabPage, bool value) => ((TabPage)tabPage).UseVisualStyleBackColor = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetAnchor(object control, AnchorStyles value) => ((Control)control).Anchor = value;

    /// <summary>
    /// With a nonzero DialogResult, clicking the button in a modally shown form sets the form's
    /// result and closes it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetDialogResult(object button, DialogResult value) => ((Button)button).DialogResult = value;

    /// <summary>
    /// Handlers are added with +=, so calling this twice with the same handler makes it run twice
    /// per click.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddControlClick(object control, object handler) => ((Control)control).Click += (EventHandler)handler;

    /// <summary>
    /// Only assigns the NumEditType value; what each input type accepts is decided inside NumEdit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetNumEditInputType(object numEdit, NumEdit.NumEditType value) => ((NumEdit)numEdit).InputType = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetGroupBoxTabStop(object groupBox, bool value) => ((GroupBox)groupBox).TabStop = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetListViewColumns(object listView) => ((ListView)listView).Columns;

    /// <summary>
    /// The headers argument must be a ColumnHeader array, and the headers are appended after any
    /// existing columns in array order. For example, two calls with arrays of 3 and 2 headers give
    /// 5 columns.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddColumnHeaders(object columns, object headers) => ((ListView.ColumnHeaderCollection)columns).AddRange((ColumnHeader[])headers);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetContextMenuStrip(object control, object menu) => ((Control)control).ContextMenuStrip = (ContextMenuStrip)menu;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetFullRowSelect(object listView, bool value) => ((ListView)listView).FullRowSelect = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetGridLines(object listView, bool value) => ((ListView)listView).GridLines = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetHideSelection(object listView, bool value) => ((ListView)listView).HideSelection = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetMultiSelect(object listView, bool value) => ((ListView)listView).MultiSelect = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetUseCompatibleStateImageBehavior(object listView, bool value) => ((ListView)listView).UseCompatibleStateImageBehavior = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetView(object listView, View value) => ((ListView)listView).View = value;

    /// <summary>
    /// Header text and width (SetColumnWidth below) act on a ColumnHeader. They can be set before
    /// or after the header is added through AddColumnHeaders.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetColumnText(object column, object value) => ((ColumnHeader)column).Text = (string)value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetColumnWidth(object column, int value) => ((ColumnHeader)column).Width = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetToolStripItems(object toolStrip) => ((ToolStrip)toolStrip).Items;

    /// <summary>
    /// Same pattern as the list view columns: the items argument comes from GetToolStripItems, and
    /// the new items must be a ToolStripItem array appended in order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddToolStripItems(object items, object newItems) => ((ToolStripItemCollection)items).AddRange((ToolStripItem[])newItems);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetToolStripItemName(object item, object value) => ((ToolStripItem)item).Name = (string)value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetToolStripItemSize(object item, Size value) => ((ToolStripItem)item).Size = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetToolStripItemText(object item, object value) => ((ToolStripItem)item).Text = (string)value;

    /// <summary>
    /// ToolStripItem is not a Control, so its click handler is added here instead of through
    /// AddControlClick.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddToolStripItemClick(object item, object handler) => ((ToolStripItem)item).Click += (EventHandler)handler;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetDropDownStyle(object comboBox, ComboBoxStyle value) => ((ComboBox)comboBox).DropDownStyle = value;

    /// <summary>
    /// Cast to ListControl, so it accepts a ComboBox, ListBox or any other ListControl.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetFormattingEnabled(object listControl, bool value) => ((ListControl)listControl).FormattingEnabled = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetAutoSize(object control, bool value) => ((Control)control).AutoSize = value;

    /// <summary>
    /// Returns the fixed color Red, which is meant to be passed to SetForeColor.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static Color GetRedColor()
    {
        return Color.Red;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetForeColor(object control, Color value) => ((Control)control).ForeColor = value;

    /// <summary>
    /// The font argument must be a Font instance. Child controls that have no font of their own
    /// take the new font from their parent.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetFont(object control, object font) => ((Control)control).Font = (Font)font;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetMinimumSize(object control, Size value) => ((Control)control).MinimumSize = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddSelectedIndexChanged(object comboBox, object handler) => ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;

    /// <summary>
    /// CustomFormat only takes effect when SetDateTimeFormat sets the format to
    /// DateTimePickerFormat.Custom, so the order of these two calls does not matter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetCustomFormat(object picker, object value) => ((DateTimePicker)picker).CustomFormat = (string)value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetDateTimeFormat(object picker, DateTimePickerFormat value) => ((DateTimePicker)picker).Format = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetToolStripItemVisible(object item, bool value) => ((ToolStripItem)item).Visible = value;

    /// <summary>
    /// The scale dimensions and SetAutoScaleMode together decide how the form rescales when the
    /// system font or DPI differs from the design values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetAutoScaleDimensions(object container, SizeF value) => ((ContainerControl)container).AutoScaleDimensions = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetAutoScaleMode(object container, AutoScaleMode value) => ((ContainerControl)container).AutoScaleMode = value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetClientSize(object form, Size value) => ((Form)form).ClientSize = value;

    /// <summary>
    /// Same body as GetControlCollection. The returned collection is used with AddControl to put
    /// top-level controls on the form.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetFormControls(object control) => ((Control)control).Controls;

    /// <summary>
    /// ResourceManager.GetObject returns null when no resource has the given name, and SetIcon
    /// would then pass that null on as the form's icon.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetResourceObject(object manager, object name) => ((ResourceManager)manager).GetObject((string)name);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetIcon(object form, object icon) => ((Form)form).Icon = (Icon)icon;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetFormName(object control, object value) => ((Control)control).Name = (string)value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetStartPosition(object form, FormStartPosition value) => ((Form)form).StartPosition = value;

    /// <summary>
    /// TabText is the caption that the docking library shows on this content's tab. It is separate
    /// from the form's Text.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetTabText(object content, object value) => ((DockContent)content).TabText = (string)value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddLoad(object form, object handler) => ((Form)form).Load += (EventHandler)handler;

    /// <summary>
    /// With performLayout false, pending layout is not run here. A later PerformControlLayout call
    /// on the same control runs it once for the whole batch.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ResumeControlLayout(object control, bool performLayout) => ((Control)control).ResumeLayout(performLayout);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PerformControlLayout(object control) => ((Control)control).PerformLayout();

    /// <summary>
    /// Same body as ResumeControlLayout, used for the form itself. It is typically called after the
    /// children have been resumed, and then PerformFormLayout applies the final layout.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ResumeFormLayout(object control, bool performLayout) => ((Control)control).ResumeLayout(performLayout);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PerformFormLayout(object control) => ((Control)control).PerformLayout();
}
