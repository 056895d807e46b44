/*
 * Static adapters that take object-typed arguments, cast each one to its concrete WinForms,
 * DevExpress, attachment or entity type, and do a single property read, property write or call on
 * it. They fall into three groups. Layout helpers build the editor form: suspend layout, set
 * positions, sizes, names, masks, formats and layout items, add controls, then finish
 * initialisation and resume layout. Validation helpers read, trim and measure control text and
 * show tips. Data helpers copy CompetitiveProductInfo fields into editors and read permissions and
 * the login user. Any argument of the wrong runtime type makes its cast throw
 * InvalidCastException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit.API.Native;
using MELNEMEX.Attachment.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.DictionaryDx;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.SecurityDx;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditCompetitiveProduct : BaseEditForm
    {
        /// <summary>
        /// Returns the spin editor's repository item. Since that item is also a button edit and
        /// text edit item, it can be passed on to GetButtons, GetMask, SetReadOnly or
        /// GetDisplayFormat.
        /// </summary>
        internal static object GetSpinEditProperties(object editor)
        {
            return ((SpinEdit)editor).Properties;
        }

        /// <summary>
        /// Returns the date editor's repository item. Because it is a popup item, it works with
        /// GetCalendarTimeProperties, SetCloseUpKey and SetPopupBorderStyle.
        /// </summary>
        internal static object GetDateEditProperties(object editor)
        {
            return ((DateEdit)editor).Properties;
        }

        /// <summary>
        /// Returns the nested repository item that configures the time part of the date popup's
        /// calendar; the generic RepositoryItem setters apply to it.
        /// </summary>
        internal static object GetCalendarTimeProperties(object item)
        {
            return ((RepositoryItemDateEdit)item).CalendarTimeProperties;
        }

        /// <summary>
        /// Returns the memo editor's repository item, which is a text edit item and so can be
        /// passed to GetMask and the format getters.
        /// </summary>
        internal static object GetMemoEditProperties(object editor)
        {
            return ((MemoEdit)editor).Properties;
        }

        /// <summary>
        /// Returns the check editor's repository item, which SetCheckCaption accepts because it
        /// derives from BaseRepositoryItemCheckEdit.
        /// </summary>
        internal static object GetCheckEditProperties(object editor)
        {
            return ((CheckEdit)editor).Properties;
        }

        /// <summary>
        /// Returns the combo box's repository item, a popup item usable with SetCloseUpKey and
        /// SetPopupBorderStyle.
        /// </summary>
        internal static object GetComboBoxEditProperties(object editor)
        {
            return ((ComboBoxEdit)editor).Properties;
        }

        /// <summary>
        /// Starts batching layout changes on the form. Each call must be matched by
        /// ResumeFormLayout, or the form stays suspended and child changes are not laid out.
        /// </summary>
        internal static void SuspendFormLayout(object form)
        {
            ((XtraForm)form).SuspendLayout();
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        /// <summary>
        /// Returns the child collection as an object so AddControl and SetChildIndex can cast it
        /// back to Control.ControlCollection.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// The first argument must be a Control.ControlCollection and the second a Control; adding
        /// appends the control at the end of the z-order.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// Name is cast from object to string. A null name passes the cast, but any non-string
        /// value throws.
        /// </summary>
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Replaces the layout control's root group; the object must be a LayoutControlGroup.
        /// </summary>
        internal static void SetLayoutRoot(object layoutControl, object root)
        {
            ((LayoutControl)layoutControl).Root = (LayoutControlGroup)root;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Only DevExpress BaseControl descendants accept a style controller, so plain WinForms
        /// controls fail the cast.
        /// </summary>
        internal static void SetStyleController(object control, object styleController)
        {
            ((BaseControl)control).StyleController = (IStyleController)styleController;
        }

        /// <summary>
        /// Assigns EditValue without conversion; the value is passed to the editor exactly as
        /// given.
        /// </summary>
        internal static void SetEditValue(object editor, object value)
        {
            ((BaseEdit)editor).EditValue = value;
        }

        internal static void SetImeMode(object control, ImeMode imeMode)
        {
            ((Control)control).ImeMode = imeMode;
        }

        /// <summary>
        /// Returns the button collection of any button-edit repository item, for use with
        /// AddEditorButtons.
        /// </summary>
        internal static object GetButtons(object item)
        {
            return ((RepositoryItemButtonEdit)item).Buttons;
        }

        /// <summary>
        /// The range must be an EditorButton[] array exactly; an object[] holding buttons fails the
        /// cast.
        /// </summary>
        internal static void AddEditorButtons(object buttons, object range)
        {
            ((EditorButtonCollection)buttons).AddRange((EditorButton[])range);
        }

        /// <summary>
        /// Controls when the repository item raises EditValueChanged, for example at once or after
        /// a delay.
        /// </summary>
        internal static void SetEditValueChangedFiringMode(object item, EditValueChangedFiringMode mode)
        {
            ((RepositoryItem)item).EditValueChangedFiringMode = mode;
        }

        /// <summary>
        /// Returns the mask settings of a text-edit repository item; SetMaskType and SetEditMask
        /// then act on that object.
        /// </summary>
        internal static object GetMask(object item)
        {
            return ((RepositoryItemTextEdit)item).Mask;
        }

        internal static void SetMaskType(object mask, MaskType maskType)
        {
            ((MaskProperties)mask).MaskType = maskType;
        }

        /// <summary>
        /// Returns the appearance used while the editor is read-only; SetBackColor and
        /// GetAppearanceOptions act on it.
        /// </summary>
        internal static object GetAppearanceReadOnly(object item)
        {
            return ((RepositoryItem)item).AppearanceReadOnly;
        }

        /// <summary>
        /// Supplies the fixed background colour that is passed to SetBackColor.
        /// </summary>
        internal static Color GetSeaShellColor()
        {
            return Color.SeaShell;
        }

        internal static void SetBackColor(object appearance, Color color)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).BackColor = color;
        }

        internal static object GetAppearanceOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).Options;
        }

        /// <summary>
        /// Sets the flag that says whether this appearance's BackColor is in effect.
        /// </summary>
        internal static void SetUseBackColor(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseBackColor = value;
        }

        internal static void SetReadOnly(object item, bool value)
        {
            ((RepositoryItem)item).ReadOnly = value;
        }

        /// <summary>
        /// The key must already be a KeyShortcut instance. It sets which shortcut closes the popup.
        /// </summary>
        internal static void SetCloseUpKey(object item, object key)
        {
            ((RepositoryItemPopupBase)item).CloseUpKey = (DevExpress.Utils.KeyShortcut)key;
        }

        internal static void SetPopupBorderStyle(object item, PopupBorderStyles style)
        {
            ((RepositoryItemPopupBase)item).PopupBorderStyle = style;
        }

        /// <summary>
        /// DisplayFormat applies while the editor shows its value without focus; EditFormat,
        /// returned by GetEditFormat, applies while it is being edited.
        /// </summary>
        internal static object GetDisplayFormat(object item)
        {
            return ((RepositoryItem)item).DisplayFormat;
        }

        /// <summary>
        /// Format string and type work together; for instance a "d" string with a DateTime type
        /// shows the short date pattern.
        /// </summary>
        internal static void SetFormatString(object format, object formatString)
        {
            ((DevExpress.Utils.FormatInfo)format).FormatString = (string)formatString;
        }

        internal static void SetFormatType(object format, DevExpress.Utils.FormatType formatType)
        {
            ((DevExpress.Utils.FormatInfo)format).FormatType = formatType;
        }

        internal static object GetEditFormat(object item)
        {
            return ((RepositoryItem)item).EditFormat;
        }

        internal static void SetEditMask(object mask, object editMask)
        {
            ((MaskProperties)mask).EditMask = (string)editMask;
        }

        /// <summary>
        /// Sets the border style of the repository item and so of every editor that uses it.
        /// </summary>
        internal static void SetBorderStyle(object item, BorderStyles style)
        {
            ((RepositoryItem)item).BorderStyle = style;
        }

        /// <summary>
        /// Sets the text shown beside the check box of a check-edit repository item.
        /// </summary>
        internal static void SetCheckCaption(object item, object caption)
        {
            ((BaseRepositoryItemCheckEdit)item).Caption = (string)caption;
        }

        /// <summary>
        /// Sets the name shown for the layout item in the runtime customization form, separate from
        /// its visible Text.
        /// </summary>
        internal static void SetCustomizationFormText(object item, object text)
        {
            ((BaseLayoutItem)item).CustomizationFormText = (string)text;
        }

        internal static void SetEnableIndentsWithoutBorders(object group, DevExpress.Utils.DefaultBoolean value)
        {
            ((LayoutGroup)group).EnableIndentsWithoutBorders = value;
        }

        /// <summary>
        /// Returns the group's item collection, which AddLayoutItems casts to BaseItemCollection.
        /// </summary>
        internal static object GetGroupItems(object group)
        {
            return ((LayoutControlGroup)group).Items;
        }

        /// <summary>
        /// The range must be a BaseLayoutItem[] array. Items are added in array order.
        /// </summary>
        internal static void AddLayoutItems(object items, object range)
        {
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)items).AddRange((BaseLayoutItem[])range);
        }

        internal static void SetItemLocation(object item, Point location)
        {
            ((BaseLayoutItem)item).Location = location;
        }

        internal static void SetItemName(object item, object name)
        {
            ((BaseLayoutItem)item).Name = (string)name;
        }

        internal static void SetItemSize(object item, Size size)
        {
            ((BaseLayoutItem)item).Size = size;
        }

        internal static void SetItemText(object item, object text)
        {
            ((BaseLayoutItem)item).Text = (string)text;
        }

        internal static void SetItemTextVisible(object item, bool visible)
        {
            ((BaseLayoutItem)item).TextVisible = visible;
        }

        /// <summary>
        /// Binds a control to the layout item, so the layout control positions and sizes it.
        /// </summary>
        internal static void SetItemControl(object item, object control)
        {
            ((LayoutControlItem)item).Control = (Control)control;
        }

        /// <summary>
        /// TextSize sets the caption area. SetTextToControlDistance adds the gap between caption
        /// and control.
        /// </summary>
        internal static void SetItemTextSize(object item, Size size)
        {
            ((BaseLayoutItem)item).TextSize = size;
        }

        internal static void SetTextToControlDistance(object item, int distance)
        {
            ((BaseLayoutItem)item).TextToControlDistance = distance;
        }

        internal static void SetAllowHotTrack(object item, bool value)
        {
            ((LayoutControlItem)item).AllowHotTrack = value;
        }

        /// <summary>
        /// Sets the GUID that ties the attachment control to its stored files; GetAttachGUID
        /// provides the value read from the entity.
        /// </summary>
        internal static void SetAttachmentGUID(object attachmentControl, object guid)
        {
            ((MELNEMEX.Attachment.UI.AttachmentControl)attachmentControl).AttachmentGUID = (string)guid;
        }

        internal static void SetMaximumSize(object control, Size size)
        {
            ((Control)control).MaximumSize = size;
        }

        internal static void SetMinimumSize(object control, Size size)
        {
            ((Control)control).MinimumSize = size;
        }

        /// <summary>
        /// Sets the hint text shown by the attachment control.
        /// </summary>
        internal static void SetTipsContent(object attachmentControl, object content)
        {
            ((MELNEMEX.Attachment.UI.AttachmentControl)attachmentControl).TipsContent = (string)content;
        }

        internal static void SetMargin(object control, Padding margin)
        {
            ((Control)control).Margin = margin;
        }

        /// <summary>
        /// MaxSize and MinSize of a layout item are applied only when SetSizeConstraintsType
        /// selects custom constraints.
        /// </summary>
        internal static void SetItemMaxSize(object item, Size size)
        {
            ((BaseLayoutItem)item).MaxSize = size;
        }

        internal static void SetItemMinSize(object item, Size size)
        {
            ((BaseLayoutItem)item).MinSize = size;
        }

        internal static void SetSizeConstraintsType(object item, SizeConstraintsType type)
        {
            ((LayoutControlItem)item).SizeConstraintsType = type;
        }

        /// <summary>
        /// AutoScaleDimensions and AutoScaleMode together decide how the form scales with font or
        /// DPI. Both need setting before layout resumes.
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
        /// Same as GetControls; both return the collection that AddControl and SetChildIndex
        /// expect.
        /// </summary>
        internal static object GetFormControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetFormName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Moves the child within the collection; index 0 is the front of the z-order.
        /// </summary>
        internal static void SetChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        /// <summary>
        /// Ends the batched initialisation of any component that implements ISupportInitialize;
        /// other objects throw on the cast.
        /// </summary>
        internal static void EndComponentInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Passing true makes pending layout run at once; false only lifts the suspension.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Matches SuspendFormLayout and ends the form's layout batch.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm)form).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Returns the control's Text as an object, which TrimString and GetStringLength then cast
        /// back to string.
        /// </summary>
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Throws NullReferenceException on null. Surrounding whitespace is removed, for example "
        /// A1 " becomes "A1".
        /// </summary>
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Throws on null; returns the character count, so "" gives 0.
        /// </summary>
        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }

        /// <summary>
        /// Shows the message through the framework's tips dialog and returns which button was
        /// pressed.
        /// </summary>
        internal static DialogResult ShowTips(object message)
        {
            return MessageDxUtil.ShowTips((string)message);
        }

        /// <summary>
        /// Returns true only if the control actually received focus.
        /// </summary>
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        /// <summary>
        /// Fills the combo box with the items of the named dictionary type through the shared
        /// extension method.
        /// </summary>
        internal static void BindDictItems(object combo, object dictTypeName)
        {
            ExtensionMethod.BindDictItems((ComboBoxEdit)combo, (string)dictTypeName);
        }

        /// <summary>
        /// True for null or "" but false for whitespace. "   " gives false unless it goes through
        /// TrimString first, which yields "" and then true.
        /// </summary>
        internal static bool IsEmptyText(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        /// <summary>
        /// The entity getters read one CompetitiveProductInfo field each. Reference fields come
        /// back as object, while prices come back as decimal so they can go straight to
        /// SetSpinValue.
        /// </summary>
        internal static object GetCompetitorID(object info)
        {
            return ((CompetitiveProductInfo)info).Competitor_ID;
        }

        internal static object GetHandNo(object info)
        {
            return ((CompetitiveProductInfo)info).HandNo;
        }

        internal static object GetMaterialCode(object info)
        {
            return ((CompetitiveProductInfo)info).MaterialCode;
        }

        internal static object GetBarCode(object info)
        {
            return ((CompetitiveProductInfo)info).BarCode;
        }

        internal static object GetProductType(object info)
        {
            return ((CompetitiveProductInfo)info).ProductType;
        }

        internal static object GetProductName(object info)
        {
            return ((CompetitiveProductInfo)info).ProductName;
        }

        internal static object GetSpecification(object info)
        {
            return ((CompetitiveProductInfo)info).Specification;
        }

        internal static object GetModel(object info)
        {
            return ((CompetitiveProductInfo)info).Model;
        }

        internal static object GetUnit(object info)
        {
            return ((CompetitiveProductInfo)info).Unit;
        }

        internal static object GetProductColor(object info)
        {
            return ((CompetitiveProductInfo)info).Color;
        }

        internal static object GetProductSize(object info)
        {
            return ((CompetitiveProductInfo)info).ProductSize;
        }

        internal static decimal GetPurchasePrice(object info)
        {
            return ((CompetitiveProductInfo)info).PurchasePrice;
        }

        /// <summary>
        /// Assigns the spin editor's numeric value directly from the decimal.
        /// </summary>
        internal static void SetSpinValue(object spinEdit, decimal value)
        {
            ((SpinEdit)spinEdit).Value = value;
        }

        internal static decimal GetSalePrice(object info)
        {
            return ((CompetitiveProductInfo)info).SalePrice;
        }

        internal static object GetManufacture(object info)
        {
            return ((CompetitiveProductInfo)info).Manufacture;
        }

        internal static object GetNote(object info)
        {
            return ((CompetitiveProductInfo)info).Note;
        }

        /// <summary>
        /// Status is returned as int, while SetChecked takes a bool, so the caller maps one to the
        /// other.
        /// </summary>
        internal static int GetStatus(object info)
        {
            return ((CompetitiveProductInfo)info).Status;
        }

        internal static void SetChecked(object checkEdit, bool value)
        {
            ((CheckEdit)checkEdit).Checked = value;
        }

        internal static object GetEditor(object info)
        {
            return ((CompetitiveProductInfo)info).Editor;
        }

        internal static DateTime GetEditTime(object info)
        {
            return ((CompetitiveProductInfo)info).EditTime;
        }

        /// <summary>
        /// Sets the date through the shared ExtensionMethod helper, not through the DateTime
        /// property.
        /// </summary>
        internal static void SetDateTime(object dateEdit, DateTime dateTime)
        {
            ExtensionMethod.SetDateTime((DateEdit)dateEdit, dateTime);
        }

        /// <summary>
        /// Asks the base form whether the login user has the function with this id; the result can
        /// gate SetEnabled.
        /// </summary>
        internal static bool CheckFunction(object form, object functionId)
        {
            return ((BaseForm)form).HasFunction((string)functionId);
        }

        internal static void SetEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        /// <summary>
        /// Returns the local current time, used as a default date.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Writes DateEdit.DateTime directly, unlike SetDateTime.
        /// </summary>
        internal static void SetDateEditValue(object dateEdit, DateTime value)
        {
            ((DateEdit)dateEdit).DateTime = value;
        }

        /// <summary>
        /// Returns the login user of the base form; GetFullName and GetLoginName read its display
        /// name and login name.
        /// </summary>
        internal static object GetLoginUserInfo(object form)
        {
            return ((BaseForm)form).LoginUserInfo;
        }

        internal static object GetFullName(object userInfo)
        {
            return ((LoginUserInfo)userInfo).FullName;
        }

        internal static object GetAttachGUID(object info)
        {
            return ((CompetitiveProductInfo)info).AttachGUID;
        }

        internal static object GetLoginName(object userInfo)
        {
            return ((LoginUserInfo)userInfo).Name;
        }
    }
}
