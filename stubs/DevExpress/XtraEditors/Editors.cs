// Stand-in for the DevExpress.XtraEditors editors (DevExpress WinForms, not served by any registry): each editor
// is a small container around its Windows Forms counterpart (TextEdit around a TextBox, ComboBoxEdit around a
// ComboBox, DateEdit around a TextBox with its own calendar drop-down, CheckEdit around a CheckBox, SpinEdit around a NumericUpDown ...),
// with only the members that the suite calls. EditValue is the value the editor holds.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public interface IStyleController { }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    /// <summary>Holds the editor classes registered by name (a custom editor registers its settings class here).</summary>
    public static class EditorRegistry
    {
        static readonly Dictionary<string, Func<RepositoryItem>> factories = new Dictionary<string, Func<RepositoryItem>>();
        public static void Register(string editorTypeName, Func<RepositoryItem> createProperties) { factories[editorTypeName] = createProperties; }
        internal static RepositoryItem Create(string editorTypeName) => factories.TryGetValue(editorTypeName ?? "", out var f) ? f() : null;
    }

    public partial class BaseControl : Control
    {
        readonly ToolTip tip = new ToolTip();
        string toolTip;
        public IStyleController StyleController { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string ToolTip { get => toolTip; set { toolTip = value; ShowTip(this); } }
        public string ToolTipTitle { get => tip.ToolTipTitle; set => tip.ToolTipTitle = value; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        protected void ShowTip(Control c) { if (!string.IsNullOrEmpty(toolTip)) tip.SetToolTip(c, toolTip); }
    }

    /// <summary>Base of the editors: hosts one Windows Forms control and keeps an EditValue.</summary>
    public partial class BaseEdit : BaseControl, ISupportInitialize
    {
        RepositoryItem properties;
        Control inner;
        protected bool updating;

        public BaseEdit()
        {
            Size = new Size(100, 20);
            inner = CreateInnerControl();
            if (inner != null)
            {
                inner.Dock = DockStyle.Fill;
                Controls.Add(inner);
                inner.KeyDown += (s, e) => OnKeyDown(e);
                inner.KeyUp += (s, e) => OnKeyUp(e);
                inner.KeyPress += (s, e) => OnKeyPress(e);
                inner.Click += (s, e) => OnClick(e);
                inner.DoubleClick += (s, e) => OnDoubleClick(e);
                inner.MouseDown += (s, e) => OnMouseDown(e);
                inner.MouseUp += (s, e) => { OnMouseUp(e); Properties.RaiseMouseUp(this, e); };
                inner.TextChanged += (s, e) => OnTextChanged(e);
                inner.HandleCreated += (s, e) => FitInner();
                inner.Resize += (s, e) => FitInner();
            }
        }

        /// <summary>The Windows Forms control that shows the value.</summary>
        protected internal Control InnerControl => inner;
        protected virtual Control CreateInnerControl() => null;
        protected virtual RepositoryItem CreateProperties() => new RepositoryItem();

        public virtual string EditorTypeName => GetType().Name;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = EditorRegistry.Create(EditorTypeName) ?? CreateProperties();
                    properties.OwnerEdit = this;
                    properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
                    properties.Appearance.Changed += (s, e) => OnPropertiesChanged();
                }
                return properties;
            }
        }

        protected virtual void OnPropertiesChanged()
        {
            if (inner == null) return;
            Properties.Appearance.ApplyTo(inner);
            if (Properties.ReadOnly && !Properties.AppearanceReadOnly.BackColor.IsEmpty) inner.BackColor = Properties.AppearanceReadOnly.BackColor;
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        protected virtual void OnEditValueChanged() { if (!updating) EditValueChanged?.Invoke(this, EventArgs.Empty); }

        public virtual object EditValue
        {
            get => Text;
            set => Text = value == null || value == DBNull.Value ? "" : value.ToString();
        }

        public object OldEditValue { get; protected set; }
        public bool IsModified { get; set; }

        public override string Text
        {
            get => inner != null ? inner.Text : base.Text;
            set { if (inner != null) inner.Text = value ?? ""; else base.Text = value; }
        }

        public virtual bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); inner?.Focus(); }
        bool fitting;
        /// <summary>Keeps the hosted control filling the editor (Mono gives a multi-line text box its one-line height
        /// back when its handle is made).</summary>
        void FitInner()
        {
            if (fitting || inner == null || inner.Dock != DockStyle.Fill || inner.Bounds == DisplayRectangle) return;
            fitting = true;
            try { PerformLayout(); if (inner.Height != DisplayRectangle.Height && inner is TextBoxBase tb && tb.Multiline) inner.Bounds = DisplayRectangle; }
            finally { fitting = false; }
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitInner(); }
        public new bool Focus() => inner != null ? inner.Focus() : base.Focus();
        public void SelectAll() { (inner as TextBoxBase)?.SelectAll(); }
        public virtual bool DoValidate() => true;
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
        public void Reset() { EditValue = null; }
    }

    /// <summary>A one-line text editor on a TextBox; its EditValue is its text.</summary>
    public partial class TextEdit : BaseEdit
    {
        string lastGood = "";
        public TextEdit()
        {
            if (InnerControl is TextBox tb)
            {
                tb.TextChanged += (s, e) => OnEditValueChanged();
                tb.KeyPress += (s, e) => { if (!char.IsControl(e.KeyChar) && !Properties.Mask.Accepts(tb.Text.Remove(tb.SelectionStart, tb.SelectionLength).Insert(tb.SelectionStart, e.KeyChar.ToString())) && Properties.Mask.MaskType == Mask.MaskType.Numeric) e.Handled = true; };
                tb.Validating += (s, e) => { if (Properties.Mask.Accepts(tb.Text)) lastGood = tb.Text; else tb.Text = lastGood; };
            }
        }
        protected override Control CreateInnerControl() => new TextBox();
        protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected TextBox TextBox => InnerControl as TextBox;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (TextBox != null)
            {
                TextBox.ReadOnly = Properties.ReadOnly;
                if (Properties.PasswordChar != '\0') TextBox.PasswordChar = Properties.PasswordChar;
                if (Properties.MaxLength > 0) TextBox.MaxLength = Properties.MaxLength;
                TextBox.TextAlign = Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                    : Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
        }

        public override object EditValue
        {
            get => Text;
            set => Text = value == null || value == DBNull.Value ? "" : (value is IFormattable f && !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? Properties.DisplayFormat.Format(value) : value.ToString());
        }

        public int SelectionStart { get => TextBox?.SelectionStart ?? 0; set { if (TextBox != null) TextBox.SelectionStart = value; } }
        public int SelectionLength { get => TextBox?.SelectionLength ?? 0; set { if (TextBox != null) TextBox.SelectionLength = value; } }
        public string SelectedText { get => TextBox?.SelectedText ?? ""; set { if (TextBox != null) TextBox.SelectedText = value; } }
        public void ScrollToCaret() { TextBox?.ScrollToCaret(); }
        public void Paste(string text) { if (TextBox != null) TextBox.SelectedText = text; }
    }

    /// <summary>A multi-line text editor.</summary>
    public partial class MemoEdit : TextEdit
    {
        public MemoEdit() { Size = new Size(200, 60); }
        protected override Control CreateInnerControl() => new TextBox { Multiline = true, AutoSize = false, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => TextBox.Lines; set => TextBox.Lines = value; }
    }

    /// <summary>A text editor with buttons at its right edge (Properties.Buttons); a click raises ButtonClick.</summary>
    public partial class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        public ButtonEdit() { Controls.Add(buttonPanel); buttonPanel.SendToBack(); InnerControl?.BringToFront(); }
        protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>Buttons that the hosted control draws itself (a combo box's drop-down arrow) are not repeated.</summary>
        protected virtual bool ShowsOwnDropDown => false;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (TextBox != null) TextBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            buttonPanel.Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible || (ShowsOwnDropDown && b.Kind == ButtonPredefines.Combo)) continue;
                var btn = new Button { Text = b.Glyph, Image = b.Image, Enabled = b.Enabled, Width = b.Width > 0 ? b.Width : Math.Max(22, TextRenderer.MeasureText(b.Glyph, Font).Width + 8), Dock = DockStyle.Right, Margin = Padding.Empty, Tag = b, Height = Math.Max(20, Height) };
                var eb = b;
                btn.MouseDown += (s, e) => ButtonPressed?.Invoke(this, new ButtonPressedEventArgs(eb));
                btn.Click += (s, e) => OnButtonClick(eb);
                buttonPanel.Controls.Add(btn);
            }
        }

        protected virtual void OnButtonClick(EditorButton button) { ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button)); }
        public void PerformClick(EditorButton button) { OnButtonClick(button); }
    }

    /// <summary>Base of the drop-down editors.</summary>
    public partial class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        protected override bool ShowsOwnDropDown => true;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event EventHandler Closed;
        public virtual void ShowPopup() { var e = new CancelEventArgs(); QueryPopUp?.Invoke(this, e); if (e.Cancel) return; if (InnerControl is ComboBox cb) cb.DroppedDown = true; Popup?.Invoke(this, EventArgs.Empty); }
        public virtual void ClosePopup() { if (InnerControl is ComboBox cb) cb.DroppedDown = false; Closed?.Invoke(this, EventArgs.Empty); }
        public bool IsPopupOpen => InnerControl is ComboBox cb && cb.DroppedDown;
    }

    /// <summary>A combo box: Properties.Items are its choices; EditValue is the chosen item, or the typed text.</summary>
    public partial class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit()
        {
            Combo.SelectedIndexChanged += (s, e) => { if (!updating) { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); SelectedValueChanged?.Invoke(this, EventArgs.Empty); OnEditValueChanged(); } };
            Combo.TextUpdate += (s, e) => OnEditValueChanged();
            Combo.KeyPress += (s, e) => { if (Properties.TextEditStyle != TextEditStyles.Standard || Properties.ReadOnly) e.Handled = true; };
        }
        protected override Control CreateInnerControl() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
        protected override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected ComboBox Combo => (ComboBox)InnerControl;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var items = Properties.Items.Cast<object>().ToArray();
            var combo = Combo;
            bool same = combo.Items.Count == items.Length && items.Select((o, i) => Equals(o, combo.Items[i])).All(x => x);
            if (!same)
            {
                object current = EditValue; string text = combo.Text;
                updating = true;
                try
                {
                    combo.BeginUpdate();
                    combo.Items.Clear();
                    combo.Items.AddRange(items);
                    combo.EndUpdate();
                    int i = current == null ? -1 : combo.Items.IndexOf(current);
                    if (i >= 0) combo.SelectedIndex = i; else combo.Text = text;
                }
                finally { updating = false; }
            }
            combo.Enabled = !Properties.ReadOnly || true;
            combo.DropDownStyle = ComboBoxStyle.DropDown;
        }

        public int SelectedIndex
        {
            get => Combo.SelectedIndex;
            set { if (value < Combo.Items.Count) Combo.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get => Combo.SelectedItem;
            set { int i = value == null ? -1 : IndexOfItem(value); if (i >= 0) Combo.SelectedIndex = i; else { Combo.SelectedIndex = -1; Combo.Text = value?.ToString() ?? ""; } }
        }

        int IndexOfItem(object value)
        {
            for (int i = 0; i < Combo.Items.Count; i++) if (Equals(Combo.Items[i], value)) return i;
            return -1;
        }

        public override object EditValue
        {
            get
            {
                if (Combo.SelectedIndex >= 0 && Combo.SelectedItem != null && Combo.SelectedItem.ToString() == Combo.Text) return Combo.SelectedItem;
                return Combo.Text;
            }
            set
            {
                if (value == null || value == DBNull.Value) { Combo.SelectedIndex = -1; Combo.Text = ""; OnEditValueChanged(); return; }
                int i = IndexOfItem(value);
                if (i < 0) { string s = value.ToString(); for (int k = 0; k < Combo.Items.Count; k++) if (Combo.Items[k]?.ToString() == s) { i = k; break; } }
                if (i >= 0) Combo.SelectedIndex = i; else { Combo.SelectedIndex = -1; Combo.Text = value.ToString(); OnEditValueChanged(); }
            }
        }
    }

    /// <summary>Stands for the image combo box: the same as ComboBoxEdit here.</summary>
    public partial class ImageComboBoxEdit : ComboBoxEdit { }

    /// <summary>A date editor on a text box with a month drop-down; an empty value shows blank and reads back as null.</summary>
    public partial class DateEdit : PopupBaseEdit
    {
        readonly Button dropButton = new Button { Dock = DockStyle.Right, Width = 18, Margin = Padding.Empty };
        readonly CalendarView calendar = new CalendarView();
        readonly ToolStripDropDown drop = new ToolStripDropDown { Padding = Padding.Empty };
        public DateEdit()
        {
            Controls.Add(dropButton); dropButton.SendToBack(); InnerControl.BringToFront();
            dropButton.Click += (s, e) => ShowPopup();
            dropButton.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, dropButton.ClientRectangle, dropButton.Enabled ? ButtonState.Normal : ButtonState.Inactive);
            drop.Items.Add(new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = calendar.Size });
            calendar.Picked += (s, e) => { drop.Close(); SetDate(calendar.Selected.Date + (Parse(TextBox.Text)?.TimeOfDay ?? TimeSpan.Zero)); };
            TextBox.Leave += (s, e) => SetDate(Parse(TextBox.Text));
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        string FormatString
        {
            get
            {
                string f = Properties.DisplayFormat.FormatString;
                if (string.IsNullOrEmpty(f) || f == "d") return "yyyy-MM-dd";
                if (f == "g") return "yyyy-MM-dd HH:mm";
                if (f == "G") return "yyyy-MM-dd HH:mm:ss";
                return f;
            }
        }

        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); dropButton.Enabled = !Properties.ReadOnly; }

        /// <summary>The date of the text typed (in the display format or any the culture reads), or null.</summary>
        DateTime? Parse(string text)
        {
            DateTime d;
            if (DateTime.TryParseExact(text, FormatString, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) || DateTime.TryParse(text, out d))
                return d < DateTimePicker.MinimumDateTime || d > DateTimePicker.MaximumDateTime ? (DateTime?)null : d;
            return null;
        }

        public override void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            calendar.Show(Parse(TextBox.Text) ?? DateTime.Today);
            drop.Show(this, new Point(0, Height));
        }

        public override object EditValue
        {
            get => Parse(TextBox.Text);
            set => SetDate(value == null || value == DBNull.Value ? null : value is DateTime dt ? dt : Parse(value.ToString()));
        }

        void SetDate(DateTime? d)
        {
            if (d != null && (d.Value < DateTimePicker.MinimumDateTime || d.Value > DateTimePicker.MaximumDateTime)) d = null;
            TextBox.Text = d == null ? "" : d.Value.ToString(FormatString, CultureInfo.InvariantCulture);
        }

        /// <summary>The date held, or DateTime.MinValue when empty.</summary>
        public DateTime DateTime
        {
            get => Parse(TextBox.Text) ?? DateTime.MinValue;
            set => SetDate(value);
        }

        public override string Text
        {
            get => TextBox.Text;
            set => EditValue = value;
        }

        /// <summary>The month of the drop-down, drawn here (Mono's MonthCalendar draws no days): the month with its
        /// arrows, the day names, six weeks of days; a click on a day picks it.</summary>
        class CalendarView : Control
        {
            const int W = 30, H = 20;
            DateTime month;
            public DateTime Selected;
            public event EventHandler Picked;
            public CalendarView() { Size = new Size(7 * W, 8 * H); BackColor = SystemColors.Window; DoubleBuffered = true; }
            DateTime First => month.AddDays(-(int)month.DayOfWeek);
            public void Show(DateTime date) { Selected = date; month = new DateTime(date.Year, date.Month, 1); Invalidate(); }

            protected override void OnPaint(PaintEventArgs e)
            {
                TextRenderer.DrawText(e.Graphics, "<", Font, new Rectangle(0, 0, W, H), ForeColor);
                TextRenderer.DrawText(e.Graphics, month.ToString("yyyy-MM"), Font, new Rectangle(W, 0, 5 * W, H), ForeColor);
                TextRenderer.DrawText(e.Graphics, ">", Font, new Rectangle(6 * W, 0, W, H), ForeColor);
                for (int i = 0; i < 7; i++)
                    TextRenderer.DrawText(e.Graphics, CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames[i], Font, new Rectangle(i * W, H, W, H), SystemColors.GrayText);
                for (int i = 0; i < 42; i++)
                {
                    DateTime day = First.AddDays(i);
                    var r = new Rectangle(i % 7 * W, (i / 7 + 2) * H, W, H);
                    if (day == Selected.Date) e.Graphics.FillRectangle(SystemBrushes.Highlight, r);
                    TextRenderer.DrawText(e.Graphics, day.Day.ToString(), Font, r, day == Selected.Date ? SystemColors.HighlightText : day.Month == month.Month ? ForeColor : SystemColors.GrayText);
                }
            }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                int col = Math.Min(6, e.X / W), row = e.Y / H;
                if (row == 0 && col != 0 && col != 6) return;
                if (row == 0) { month = month.AddMonths(col == 0 ? -1 : 1); Invalidate(); }
                else if (row >= 2) { Selected = First.AddDays((row - 2) * 7 + col); Picked?.Invoke(this, EventArgs.Empty); }
            }
        }
    }

    /// <summary>A number editor on a NumericUpDown.</summary>
    public partial class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            Spin.ValueChanged += (s, e) => OnEditValueChanged();
            Spin.Minimum = -1000000000m; Spin.Maximum = 1000000000m;
        }
        protected override Control CreateInnerControl() => new NumericUpDown();
        protected override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected NumericUpDown Spin => (NumericUpDown)InnerControl;
        protected override bool ShowsOwnDropDown => true;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Spin.ReadOnly = Properties.ReadOnly;
            Spin.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
            if (Properties.MinValue != 0 || Properties.MaxValue != 0) { Spin.Minimum = Properties.MinValue; Spin.Maximum = Math.Max(Properties.MinValue, Properties.MaxValue); }
            Spin.Increment = Properties.Increment;
        }

        public decimal Value
        {
            get => Spin.Value;
            set => Spin.Value = Math.Min(Spin.Maximum, Math.Max(Spin.Minimum, value));
        }

        public override object EditValue
        {
            get => Spin.Value;
            set
            {
                decimal d = 0;
                if (value != null && value != DBNull.Value) decimal.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out d);
                Value = d;
            }
        }
    }

    /// <summary>A check box; Text is Properties.Caption, EditValue is Checked.</summary>
    public partial class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            Check.CheckedChanged += (s, e) => { CheckedChanged?.Invoke(this, EventArgs.Empty); OnEditValueChanged(); };
            Check.CheckStateChanged += (s, e) => CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override Control CreateInnerControl() => new CheckBox();
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected CheckBox Check => (CheckBox)InnerControl;
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (!string.IsNullOrEmpty(Properties.Caption)) Check.Text = Properties.Caption;
            Check.AutoCheck = !Properties.ReadOnly;
        }

        public bool Checked { get => Check.Checked; set => Check.Checked = value; }
        public CheckState CheckState { get => Check.CheckState; set => Check.CheckState = value; }
        public override string Text { get => Check.Text; set { Check.Text = value; Properties.Caption = value; } }

        public override object EditValue
        {
            get => Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
            set => Checked = value != null && value != DBNull.Value && (Equals(value, Properties.ValueChecked) || (value is bool b && b) || value.ToString() == "1" || string.Equals(value.ToString(), "true", StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>A picture box; EditValue is the image's bytes (or the image set).</summary>
    public partial class PictureEdit : BaseEdit
    {
        public PictureEdit() { Size = new Size(100, 100); Picture.SizeMode = PictureBoxSizeMode.Zoom; Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        protected override Control CreateInnerControl() => new PictureBox();
        protected override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected PictureBox Picture => (PictureBox)InnerControl;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: Picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Clip: Picture.SizeMode = PictureBoxSizeMode.Normal; break;
                default: Picture.SizeMode = PictureBoxSizeMode.Zoom; break;
            }
        }

        public Image Image { get => Picture.Image; set { Picture.Image = value; OnEditValueChanged(); } }

        public override object EditValue
        {
            get
            {
                if (Picture.Image == null) return null;
                using (var ms = new System.IO.MemoryStream()) { Picture.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Png); return ms.ToArray(); }
            }
            set
            {
                if (value is Image img) Image = img;
                else if (value is byte[] bytes && bytes.Length > 0) { try { Image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { Image = null; } }
                else Image = null;
            }
        }

        /// <summary>Asks for an image file and shows it.</summary>
        public void LoadImage()
        {
            using (var dlg = new OpenFileDialog { Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All files|*.*" })
                if (dlg.ShowDialog() == DialogResult.OK) Image = Image.FromFile(dlg.FileName);
        }
    }

    /// <summary>A set of radio buttons from Properties.Items; EditValue is the chosen item's Value.</summary>
    public partial class RadioGroup : BaseEdit
    {
        int selectedIndex = -1;
        protected override Control CreateInnerControl() => new FlowLayoutPanel { WrapContents = true };
        protected override RepositoryItem CreateProperties() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            InnerControl.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i]; int index = i;
                var rb = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled && !Properties.ReadOnly, Checked = i == selectedIndex };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) SelectedIndex = index; };
                InnerControl.Controls.Add(rb);
            }
        }

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                for (int i = 0; i < InnerControl.Controls.Count; i++) ((RadioButton)InnerControl.Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                OnEditValueChanged();
            }
        }

        public override object EditValue
        {
            get => selectedIndex >= 0 && selectedIndex < Properties.Items.Count ? Properties.Items[selectedIndex].Value : null;
            set
            {
                int found = -1;
                for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, value) || (value != null && Properties.Items[i].Value?.ToString() == value.ToString())) { found = i; break; }
                SelectedIndex = found;
            }
        }
    }
}
