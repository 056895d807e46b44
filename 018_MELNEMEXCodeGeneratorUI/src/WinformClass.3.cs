/*
 * Static helpers that take untyped object arguments, cast them to the WinForms, docking or
 * resource type each one needs, and then set one property, call one method or subscribe one event.
 * An argument of the wrong runtime type throws InvalidCastException at the cast. Some helpers come
 * in pairs whose order matters: suspending layout must be matched by a resume, and
 * BeginInitComponent by EndInitComponent, so that layout and initialization happen once after
 * every property has been set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MELNEMEX.CodeGenerator.Commons;

namespace MELNEMEX.CodeGenerator.UI
{
    /// <summary>
    /// 生成winform代码
    /// </summary>
    public partial class WinformClass : DockContent
    {
        /// <summary>
        /// The static method can call the protected Dispose(bool) because it belongs to
        /// WinformClass, so the argument must be a WinformClass and not just any form.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((WinformClass)form).Dispose(disposing);
        }

        /// <summary>
        /// Converts a runtime handle, such as one taken from a typeof expression, into its Type
        /// object.
        /// </summary>
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Layout suspension nests, so each call needs one matching ResumeControlLayout or
        /// ResumeFormLayout before layout runs again.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Throws InvalidCastException if the component does not implement ISupportInitialize; pair
        /// each call with EndInitComponent.
        /// </summary>
        internal static void BeginInitComponent(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Has the same body as SuspendControlLayout; the two can be used interchangeably.
        /// </summary>
        internal static void SuspendChildLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Returns the control's Control.ControlCollection as object, in the form that AddControl
        /// expects as its first argument.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// The first argument must be a ControlCollection, such as one returned by GetControls or
        /// GetFormControls, and the second must be a Control.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// TabControl throws ArgumentOutOfRangeException for any index below -1.
        /// </summary>
        internal static void SetSelectedIndex(object tabControl, int index)
        {
            ((TabControl)tabControl).SelectedIndex = index;
        }

        internal static void SetSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }

        internal static void SetTabPageLocation(object tabPage, Point location)
        {
            ((TabPage)tabPage).Location = location;
        }

        internal static void SetPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        internal static void SetTabPageTabIndex(object tabPage, int index)
        {
            ((TabPage)tabPage).TabIndex = index;
        }

        internal static void SetTabPageUseVisualStyleBackColor(object tabPage, bool value)
        {
            ((TabPage)tabPage).UseVisualStyleBackColor = value;
        }

        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        internal static void SetGroupBoxTabStop(object groupBox, bool value)
        {
            ((GroupBox)groupBox).TabStop = value;
        }

        /// <summary>
        /// The argument must be a FieldSelectControl; a plain control throws InvalidCastException.
        /// </summary>
        internal static void SetDisplayTitle(object fieldSelect, object title)
        {
            ((FieldSelectControl)fieldSelect).DisplayTitle = (string)title;
        }

        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle style)
        {
            ((ComboBox)comboBox).DropDownStyle = style;
        }

        /// <summary>
        /// Casting to ListControl lets one helper serve both ComboBox and ListBox.
        /// </summary>
        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null for a name it cannot find, so SetImage or SetIcon
        /// would then receive null.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        internal static void SetImage(object pictureBox, object image)
        {
            ((PictureBox)pictureBox).Image = (Image)image;
        }

        internal static void SetSizeMode(object pictureBox, PictureBoxSizeMode mode)
        {
            ((PictureBox)pictureBox).SizeMode = mode;
        }

        internal static void SetPictureBoxTabIndex(object pictureBox, int index)
        {
            ((PictureBox)pictureBox).TabIndex = index;
        }

        internal static void SetPictureBoxTabStop(object pictureBox, bool value)
        {
            ((PictureBox)pictureBox).TabStop = value;
        }

        /// <summary>
        /// Casting to ButtonBase covers Button, CheckBox and RadioButton alike.
        /// </summary>
        internal static void SetButtonUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        internal static void SetChecked(object radioButton, bool value)
        {
            ((RadioButton)radioButton).Checked = value;
        }

        internal static void SetRadioButtonTabStop(object radioButton, bool value)
        {
            ((RadioButton)radioButton).TabStop = value;
        }

        internal static void SetCheckState(object checkBox, CheckState state)
        {
            ((CheckBox)checkBox).CheckState = state;
        }

        internal static void SetMultiline(object textBox, bool value)
        {
            ((TextBoxBase)textBox).Multiline = value;
        }

        internal static void SetScrollBars(object textBox, ScrollBars scrollBars)
        {
            ((TextBox)textBox).ScrollBars = scrollBars;
        }

        internal static void SetImeMode(object label, ImeMode mode)
        {
            ((Label)label).ImeMode = mode;
        }

        /// <summary>
        /// Each call adds one more subscription, so passing the same handler twice makes it run
        /// twice per click.
        /// </summary>
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// AutoScaleDimensions and AutoScaleMode live on ContainerControl, so these two helpers
        /// accept any form or user control.
        /// </summary>
        internal static void SetAutoScaleDimensions(object container, SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        /// <summary>
        /// Has the same body as GetControls and returns the same collection type.
        /// </summary>
        internal static object GetFormControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetIcon(object form, object icon)
        {
            ((Form)form).Icon = (Icon)icon;
        }

        internal static void SetFormName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        /// <summary>
        /// Sets the text shown on the docking tab, which is separate from the form's own Text.
        /// </summary>
        internal static void SetTabText(object content, object text)
        {
            ((DockContent)content).TabText = (string)text;
        }

        /// <summary>
        /// The handler runs when the form is first loaded; adding it twice runs it twice.
        /// </summary>
        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Passing true lays out any pending changes at once; passing false defers them until
        /// PerformControlLayout or a later layout pass.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Closes the initialization opened by BeginInitComponent, letting the component apply the
        /// values set between the two calls.
        /// </summary>
        internal static void EndInitComponent(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Has the same body as ResumeControlLayout and closes one level of suspension opened by
        /// either suspend helper.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
