/*
 * Configures DevExpress lookup editors, a grid view, a tab control and the form through small
 * static helpers. Each helper takes untyped object arguments, casts them to the concrete editor,
 * view, tab or control type, and then assigns one property, adds a range of items or attaches one
 * event handler. Getter helpers return nested settings objects (selection options, view options,
 * page appearance, header buttons, child controls), and these are the arguments the matching
 * setters expect, e.g. GetOptionsView then SetShowGroupPanel. A wrong argument type throws
 * InvalidCastException at the cast.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using MELNEMEX.Pager.WinControlDx;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.BaseUI;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.Logic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmCustomerContact : BaseDock
    {
        /// <summary>
        /// items must be an EditorButton array; a list or other collection of buttons fails the
        /// cast.
        /// </summary>
        internal static void AddEditorButtons(object buttons, object items)
        {
            ((EditorButtonCollection)buttons).AddRange((EditorButton[])items);
        }

        internal static void SetImmediatePopup(object item, bool value)
        {
            ((RepositoryItemPopupBaseAutoSearchEdit)item).ImmediatePopup = value;
        }

        /// <summary>
        /// A null text passes the string cast and clears NullText; any non-string object throws.
        /// </summary>
        internal static void SetNullText(object item, object text)
        {
            ((RepositoryItem)item).NullText = (string)text;
        }

        /// <summary>
        /// Shares its cast with SetLookUpView, so both accept only grid lookup repository items.
        /// </summary>
        internal static void SetPopupFilterMode(object item, PopupFilterMode mode)
        {
            ((RepositoryItemGridLookUpEditBase)item).PopupFilterMode = mode;
        }

        internal static void SetTextEditStyle(object item, TextEditStyles style)
        {
            ((RepositoryItemButtonEdit)item).TextEditStyle = style;
        }

        internal static void SetValidateOnEnterKey(object item, bool value)
        {
            ((RepositoryItemTextEdit)item).ValidateOnEnterKey = value;
        }

        internal static void SetLookUpView(object item, object view)
        {
            ((RepositoryItemGridLookUpEditBase)item).View = (GridView)view;
        }

        /// <summary>
        /// Subscriptions accumulate: passing the same handler twice makes it run twice per change,
        /// and a delegate of any type other than EventHandler fails the cast.
        /// </summary>
        internal static void AddEditValueChangedHandler(object edit, object handler)
        {
            ((BaseEdit)edit).EditValueChanged += (EventHandler)handler;
        }

        internal static void SetFocusRectStyle(object view, DrawFocusRectStyle style)
        {
            ((GridView)view).FocusRectStyle = style;
        }

        internal static void SetViewName(object view, object name)
        {
            ((BaseView)view).Name = (string)name;
        }

        internal static object GetOptionsSelection(object view)
        {
            // Returns the options object itself, so SetEnableAppearanceFocusedCell applied to the
            // result changes this view's behaviour.
            return ((GridView)view).OptionsSelection;
        }

        internal static void SetEnableAppearanceFocusedCell(object options, bool value)
        {
            ((GridOptionsSelection)options).EnableAppearanceFocusedCell = value;
        }

        internal static object GetOptionsView(object view)
        {
            // Pass the result to SetColumnAutoWidth or SetShowGroupPanel, which both cast to
            // GridOptionsView.
            return ((GridView)view).OptionsView;
        }

        internal static void SetColumnAutoWidth(object options, bool value)
        {
            ((GridOptionsView)options).ColumnAutoWidth = value;
        }

        internal static void SetShowGroupPanel(object options, bool value)
        {
            ((GridOptionsView)options).ShowGroupPanel = value;
        }

        internal static object GetAppearancePage(object tabControl)
        {
            return ((XtraTabControl)tabControl).AppearancePage;
        }

        internal static object GetHeaderActive(object appearance)
        {
            // The result is an appearance object; SetUseBackColor casts to AppearanceOptions, so
            // it needs that appearance's Options rather than this value.
            return ((PageAppearance)appearance).HeaderActive;
        }

        internal static Color GetActiveHeaderColor()
        {
            // Fixed colour, intended for the active tab header's back colour, which only shows
            // once UseBackColor is set to true.
            return Color.Blue;
        }

        internal static void SetUseBackColor(object options, bool value)
        {
            ((AppearanceOptions)options).UseBackColor = value;
        }

        internal static void SetClosePageButtonShowMode(object tabControl, ClosePageButtonShowMode mode)
        {
            ((XtraTabControl)tabControl).ClosePageButtonShowMode = mode;
        }

        internal static object GetCustomHeaderButtons(object tabControl)
        {
            return ((XtraTabControl)tabControl).CustomHeaderButtons;
        }

        internal static void AddCustomHeaderButtons(object buttons, object items)
        {
            ((CustomHeaderButtonCollection)buttons).AddRange((CustomHeaderButton[])items);
        }

        /// <summary>
        /// Images is object-typed on the tab control, so no cast is applied to images.
        /// </summary>
        internal static void SetTabImages(object tabControl, object images)
        {
            ((XtraTabControl)tabControl).Images = images;
        }

        /// <summary>
        /// A null page passes the cast and leaves no tab selected.
        /// </summary>
        internal static void SetSelectedTabPage(object tabControl, object page)
        {
            ((XtraTabControl)tabControl).SelectedTabPage = (XtraTabPage)page;
        }

        internal static void AddTabPages(object pages, object items)
        {
            ((XtraTabPageCollection)pages).AddRange((XtraTabPage[])items);
        }

        /// <summary>
        /// Like the other Add…Handler helpers, each call adds one more subscription.
        /// </summary>
        internal static void AddCloseButtonClickHandler(object tabControl, object handler)
        {
            ((XtraTabControl)tabControl).CloseButtonClick += (EventHandler)handler;
        }

        internal static void AddCustomHeaderButtonClickHandler(object tabControl, object handler)
        {
            ((XtraTabControl)tabControl).CustomHeaderButtonClick += (CustomHeaderButtonEventHandler)handler;
        }

        internal static void SetTabPageSize(object page, Size size)
        {
            ((XtraTabPage)page).Size = size;
        }

        /// <summary>
        /// Form derives from ContainerControl, so a form passes this cast as well as user controls.
        /// </summary>
        internal static void SetAutoScaleDimensions(object control, SizeF dimensions)
        {
            ((ContainerControl)control).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object control, AutoScaleMode mode)
        {
            ((ContainerControl)control).AutoScaleMode = mode;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// The component must implement ISupportInitialize; this closes its initialization batch so
        /// the values set earlier are applied together.
        /// </summary>
        internal static void EndInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Casts to XtraForm, which is narrower than ResumeControlLayout's Control, so a plain Form
        /// fails here; passing true runs any pending layout at once.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
