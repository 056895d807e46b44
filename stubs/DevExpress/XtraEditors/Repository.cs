// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms, not served by any registry): the settings
// ("Properties") of the editors, with only the members that the suite calls. The owning editor reads them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal event EventHandler PropertiesChanged;
        internal BaseEdit OwnerEdit { get; set; }
        protected void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        public string Name { get; set; }
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string NullText { get; set; } = "";
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public event System.Windows.Forms.MouseEventHandler MouseUp;
        internal void RaiseMouseUp(object sender, System.Windows.Forms.MouseEventArgs e) { MouseUp?.Invoke(sender, e); }
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
        public void BeginUpdate() { }
        public void EndUpdate() { OnPropertiesChanged(); }

        /// <summary>The text shown for a value in a grid cell or an editor.</summary>
        public virtual string GetDisplayText(object value) => DisplayFormat.Format(value);
    }


    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool ValidateOnEnterKey { get; set; }
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public int MaxLength { get; set; }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); Buttons.Changed += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; }
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public KeyShortcut CloseUpKey { get; set; } = KeyShortcut.Empty;
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public Size PopupFormSize { get; set; }
        public bool ShowPopupShadow { get; set; }
    }

    public partial class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase
    {
        public bool ImmediatePopup { get; set; }
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBaseAutoSearchEdit
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); Items.Changed += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; }
        public bool Sorted { get; set; }
        public int DropDownRows { get; set; } = 7;
    }

    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox { }
    public partial class RepositoryItemFontEdit : RepositoryItemComboBox { }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "yyyy-MM-dd"; EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "yyyy-MM-dd"; }
        RepositoryItemDateEdit calendarTime, vistaTime;
        /// <summary>Settings of the time part of the calendar drop-down (kept apart: its buttons are not the editor's).</summary>
        public RepositoryItemDateEdit CalendarTimeProperties => calendarTime ?? (calendarTime = new RepositoryItemDateEdit());
        public RepositoryItemDateEdit VistaTimeProperties => vistaTime ?? (vistaTime = new RepositoryItemDateEdit());
        public DateTime NullDateCalendarValue { get; set; }
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        public bool VistaDisplayMode { get; set; }
        public bool VistaEditTime { get; set; }
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool WordWrap { get; set; } = true;
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        public DevExpress.XtraEditors.Controls.PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public int BestFitWidth { get; set; }
        public Image InitialImage { get; set; }
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public bool ShowTitle { get; set; }
    }

    public partial class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    public partial class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit { }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); Items.Changed += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; }
        public int Columns { get; set; }
    }

    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        object dataSource;
        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
    }

    public partial class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraEditors.PopupFilterMode PopupFilterMode { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridView();
        public void PopulateViewColumns() { View.PopulateColumnsFrom(DataSource); }
    }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }
    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase { }

    public partial class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraTreeList.TreeList TreeList { get; set; } = new DevExpress.XtraTreeList.TreeList();
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public new void AddRange(IEnumerable<RepositoryItem> items) { base.AddRange(items); }
    }
}

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode { Default, StartsWith, Contains }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>Input mask of a text editor: a Numeric or RegEx mask refuses text that does not fit it.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;

        /// <summary>True when the text is allowed (a partly typed value counts as allowed).</summary>
        public bool Accepts(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            switch (MaskType)
            {
                case MaskType.Numeric:
                    return System.Text.RegularExpressions.Regex.IsMatch(text, @"^[-+]?\d*([.,]\d*)?$");
                case MaskType.RegEx:
                    if (string.IsNullOrEmpty(EditMask)) return true;
                    try { return System.Text.RegularExpressions.Regex.IsMatch(text, "^(" + EditMask + ")$"); } catch (ArgumentException) { return true; }
                default:
                    return true;
            }
        }
    }
}
