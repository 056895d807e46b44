// Stand-in for DevExpress.XtraEditors.Controls (DevExpress WinForms, not served by any registry): editor buttons,
// list items and their collections, with only the members that the suite calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Plus, Minus, Redo, Undo, Delete, OK, Search, Clear }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum PopupBorderStyles { Default, Simple, Flat, Style3D, NoBorder }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonStyles2 { Default }

    /// <summary>A button beside the text of a ButtonEdit.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
        { Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; Image = image; ToolTip = toolTip; Tag = tag; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, null, null, null, null, null, true) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, appearance, toolTip, null, null, true) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, object superTip)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, appearance, toolTip, tag, superTip, true) { }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; }

        /// <summary>The text the stand-in shows on the button.</summary>
        internal string Glyph
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: return "v";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) { int i = List.Add(button); button.Index = i; Changed?.Invoke(this, EventArgs.Empty); return i; }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) { b.Index = List.Add(b); } Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class ChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>Items of a combo box; raises Changed so that the editor shows them.</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        int update;
        internal event EventHandler Changed;
        void Notify() { if (update == 0) Changed?.Invoke(this, EventArgs.Empty); }
        public object this[int index] { get => List[index]; set { List[index] = value; Notify(); } }
        public int Add(object item) { int i = List.Add(item); Notify(); return i; }
        public void AddRange(object[] items) { foreach (var o in items) List.Add(o); Notify(); }
        public void AddRange(ICollection items) { foreach (var o in items) List.Add(o); Notify(); }
        public void Insert(int index, object item) { List.Insert(index, item); Notify(); }
        public void Remove(object item) { List.Remove(item); Notify(); }
        public bool Contains(object item) => List.Contains(item);
        public int IndexOf(object item) => List.IndexOf(item);
        public void BeginUpdate() { update++; }
        public void EndUpdate() { if (update > 0) update--; Notify(); }
        protected override void OnClearComplete() { Notify(); }
        protected override void OnRemoveComplete(int index, object value) { Notify(); }
    }

    public class ListBoxItem
    {
        public ListBoxItem() { }
        public ListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Value?.ToString() ?? "";
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) : base(value) { }
        public CheckedListBoxItem(object value, string description) : base(value) { Description = description; }
        public CheckedListBoxItem(object value, bool isChecked) : base(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : base(value) { Description = description; CheckState = checkState; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() => string.IsNullOrEmpty(Description) ? base.ToString() : Description;
    }

    public class CheckedListBoxItemCollection : ComboBoxItemCollection
    {
        public new CheckedListBoxItem this[int index] => (CheckedListBoxItem)base[index];
        public int Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));
        public int Add(object value, string description) => Add(new CheckedListBoxItem(value, description));
    }

    /// <summary>Items of a checked list: each value held as a CheckedListBoxItem whose CheckState is its tick.</summary>
    public class CheckedListBoxControlItemCollection : ListBoxItemCollection
    {
        CheckedListBox Box => (CheckedListBox)Owner;
        public new CheckedListBoxItem this[int index] { get { var item = (CheckedListBoxItem)Box.Items[index]; item.CheckState = Box.GetItemCheckState(index); return item; } }
        public new int Add(object value) { var item = value as CheckedListBoxItem ?? new CheckedListBoxItem(value); int i = base.Add(item); Box.SetItemCheckState(i, item.CheckState); return i; }
        public int Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));
        public new void AddRange(object[] items) { foreach (var o in items) Add(o); }
        public new IEnumerator GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : ComboBoxItemCollection
    {
        public new RadioGroupItem this[int index] => (RadioGroupItem)base[index];
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
    }

    public class ListBoxItemCollection : CollectionBase
    {
        internal ListBox Owner;
        public object this[int index] => Owner != null ? Owner.Items[index] : List[index];
        public new int Count => Owner != null ? Owner.Items.Count : List.Count;
        public int Add(object item) => Owner != null ? Owner.Items.Add(item) : List.Add(item);
        public void AddRange(object[] items) { foreach (var o in items) Add(o); }
        public void Remove(object item) { if (Owner != null) Owner.Items.Remove(item); else List.Remove(item); }
        public bool Contains(object item) => Owner != null ? Owner.Items.Contains(item) : List.Contains(item);
        public int IndexOf(object item) => Owner != null ? Owner.Items.IndexOf(item) : List.IndexOf(item);
        public new void Clear() { if (Owner != null) Owner.Items.Clear(); else List.Clear(); }
        public void BeginUpdate() { Owner?.BeginUpdate(); }
        public void EndUpdate() { Owner?.EndUpdate(); }
    }
}
