/*
 * Static wrappers that take untyped object arguments, cast them to WinForms or DevExpress layout
 * types, and then read or set one property or make one call on them, such as adding layout items,
 * placing and sizing them, or ending initialization and layout suspension. Each wrapper checks its
 * argument's type only at run time, so passing the wrong kind of object throws
 * InvalidCastException inside the wrapper and not at compile time.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Model;
namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 产品信息管理(产品名称、型号、数量、规格参数、销售价格、市场价格、详情说明等)
    /// </summary>
    public partial class FrmProduct : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// NoInlining stops the JIT from folding a wrapper into its caller, so each wrapper shows
        /// up as its own frame in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLayoutGroupItems(object group)
        {
            // The caller gets the live Items collection back as object and needs to cast it to
            // BaseItemCollection again, for example through AddLayoutItems.
            return ((DevExpress.XtraLayout.LayoutControlGroup)group).Items;
        }

        /// <summary>
        /// The range must be a BaseLayoutItem array; because arrays are covariant, a
        /// LayoutControlItem[] also passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLayoutItems(object items, object range)
        {
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)items).AddRange((DevExpress.XtraLayout.BaseLayoutItem[])range);
        }

        /// <summary>
        /// Location, size and text setters accept any BaseLayoutItem, so they work for both items
        /// and groups.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLayoutItemLocation(object item, Point location)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)item).Location = location;
        }

        /// <summary>
        /// A null name passes the string cast and is assigned as null; any other non-string value
        /// throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLayoutItemName(object item, object name)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)item).Name = (string)name;
        }

        /// <summary>
        /// Size and Location are value types, so the caller passes a copy, and only the item's own
        /// property changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLayoutItemSize(object item, Size size)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)item).Size = size;
        }

        /// <summary>
        /// Like the name setter, a null text is assigned as null and any other non-string value
        /// throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLayoutItemText(object item, object text)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)item).Text = (string)text;
        }

        /// <summary>
        /// Passing false hides the caption, and the item keeps its Text value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLayoutItemTextVisible(object item, bool visible)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)item).TextVisible = visible;
        }

        /// <summary>
        /// This needs a LayoutControlItem, not just a BaseLayoutItem, because only that type has a
        /// Control to host.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLayoutItemControl(object item, object control)
        {
            ((DevExpress.XtraLayout.LayoutControlItem)item).Control = (Control)control;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLayoutItemMaxSize(object item, Size size)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)item).MaxSize = size;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLayoutItemMinSize(object item, Size size)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)item).MinSize = size;
        }

        /// <summary>
        /// As with the hosted control, the cast is to LayoutControlItem, so group items given here
        /// fail at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLayoutItemSizeConstraintsType(object item, DevExpress.XtraLayout.SizeConstraintsType constraintsType)
        {
            ((DevExpress.XtraLayout.LayoutControlItem)item).SizeConstraintsType = constraintsType;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLayoutItemTextSize(object item, Size size)
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)item).TextSize = size;
        }

        /// <summary>
        /// This applies to any ContainerControl, so forms and user controls alike can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        /// <summary>
        /// ClientSize sets the inner area, which excludes borders and caption, so the form's outer
        /// Size ends up larger.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            // This returns the live child collection, so additions made through it change the
            // control directly.
            return ((Control)control).Controls;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// This ends a BeginInit on the same component; if it is never called, the component stays
        /// in its initializing state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// This ends a SuspendLayout; passing true also runs any layout that was put off while
        /// layout was suspended.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// This works like ResumeControlLayout but casts to XtraForm, so it accepts only DevExpress
        /// forms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
