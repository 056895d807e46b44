// Stand-in for the DevExpress.XtraEditors look-up editors (DevExpress WinForms, not served by any registry):
// CheckedComboBoxEdit, GridLookUpEdit, LookUpEdit and TreeListLookUpEdit on a ComboBox / CheckedListBox,
// with only the members that the suite calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items = new CheckedListBoxItemCollection(); Items.Changed += (s, e) => OnPropertiesChanged(); }
        public CheckedListBoxItemCollection Items { get; }
        public char SeparatorChar { get; set; } = ',';
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
    }

    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase { }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A drop-down list of check boxes; EditValue is the checked values joined by the separator.</summary>
    public partial class CheckedComboBoxEdit : PopupBaseEdit
    {
        readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None };
        readonly ToolStripDropDown drop = new ToolStripDropDown { Padding = Padding.Empty };

        public CheckedComboBoxEdit()
        {
            drop.Items.Add(new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = new Size(200, 160) });
            list.ItemCheck += (s, e) => BeginInvokeIfCreated(() => { SyncChecks(); OnEditValueChanged(); });
            Combo.DropDown += (s, e) => { BeginInvokeIfCreated(() => Combo.DroppedDown = false); ShowPopup(); };
            Combo.KeyPress += (s, e) => e.Handled = true;
        }

        void BeginInvokeIfCreated(Action a) { if (IsHandleCreated) BeginInvoke(a); else a(); }
        protected override Control CreateInnerControl() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, DropDownHeight = 1 };
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        ComboBox Combo => (ComboBox)InnerControl;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (list == null) return;
            list.Items.Clear();
            foreach (CheckedListBoxItem item in Properties.Items) list.Items.Add(item, item.CheckState == CheckState.Checked);
            ShowText();
        }

        void SyncChecks()
        {
            for (int i = 0; i < list.Items.Count; i++) ((CheckedListBoxItem)list.Items[i]).CheckState = list.GetItemChecked(i) ? CheckState.Checked : CheckState.Unchecked;
            ShowText();
        }

        void ShowText() { Combo.Text = string.Join(Properties.SeparatorChar + " ", Properties.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString())); }

        public override void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            drop.Items[0].Size = new Size(Math.Max(Width, 150), Math.Min(200, Math.Max(40, list.ItemHeight * (list.Items.Count + 1))));
            list.Bounds = new Rectangle(Point.Empty, drop.Items[0].Size); // Mono leaves the list where the host's former size put it
            drop.Show(this, new Point(0, Height));
        }

        public override object EditValue
        {
            get => string.Join(Properties.SeparatorChar + " ", Properties.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
            set
            {
                var wanted = new HashSet<string>((value == null || value == DBNull.Value ? "" : value.ToString()).Split(Properties.SeparatorChar).Select(s => s.Trim()).Where(s => s.Length > 0));
                foreach (CheckedListBoxItem item in Properties.Items) item.CheckState = wanted.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
                OnPropertiesChanged();
                OnEditValueChanged();
            }
        }

        public void SetEditValue(object value) { EditValue = value; }
        public void CheckAll() { foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = CheckState.Checked; OnPropertiesChanged(); }
    }

    /// <summary>Base of the look-up editors: a ComboBox bound to Properties.DataSource (DisplayMember/ValueMember);
    /// EditValue is the chosen row's value. Text that is not in the list is offered to ProcessNewValue.</summary>
    public partial class LookUpEditBase : PopupBaseEdit
    {
        object boundSource;
        public LookUpEditBase()
        {
            Combo.SelectedIndexChanged += (s, e) => { if (!updating) OnEditValueChanged(); };
            Combo.Validating += (s, e) => ProcessTypedText();
        }
        protected override Control CreateInnerControl() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        protected ComboBox Combo => (ComboBox)InnerControl;
        public event ProcessNewValueEventHandler ProcessNewValue;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Rebind(false);
        }

        void Rebind(bool force)
        {
            var src = Properties.DataSource;
            if (!force && ReferenceEquals(src, boundSource)) return;
            object value = boundSource != null ? EditValue : null;
            updating = true;
            try
            {
                boundSource = src;
                Combo.DataSource = null;
                if (src != null)
                {
                    Combo.DisplayMember = Properties.DisplayMember ?? "";
                    Combo.ValueMember = Properties.ValueMember ?? "";
                    Combo.DataSource = src is DataTable t ? t.DefaultView : src;
                    Combo.SelectedIndex = -1;
                }
            }
            catch (ArgumentException) { }
            finally { updating = false; }
            if (value != null) EditValue = value;
        }

        void ProcessTypedText()
        {
            string text = Combo.Text;
            if (string.IsNullOrEmpty(text) || Combo.SelectedIndex >= 0 || ProcessNewValue == null) return;
            var e = new ProcessNewValueEventArgs(text);
            ProcessNewValue(this, e);
            if (e.Handled) { Rebind(true); EditValue = text; }
        }

        public override object EditValue
        {
            get
            {
                if (Combo.DataSource == null) return Combo.SelectedItem ?? (object)Combo.Text;
                if (Combo.SelectedIndex < 0) return string.IsNullOrEmpty(Combo.Text) ? null : Combo.Text;
                return string.IsNullOrEmpty(Combo.ValueMember) ? Combo.SelectedItem : Combo.SelectedValue;
            }
            set
            {
                if (value == null || value == DBNull.Value) { Combo.SelectedIndex = -1; Combo.Text = ""; OnEditValueChanged(); return; }
                if (Combo.DataSource != null && !string.IsNullOrEmpty(Combo.ValueMember))
                {
                    try { Combo.SelectedValue = value; } catch (Exception) { }
                    if (Combo.SelectedIndex < 0)
                    {
                        for (int i = 0; i < Combo.Items.Count; i++)
                            if (Convert.ToString(GetItemValue(Combo.Items[i])) == value.ToString()) { Combo.SelectedIndex = i; break; }
                    }
                    if (Combo.SelectedIndex < 0) Combo.Text = value.ToString();
                }
                else Combo.Text = value.ToString();
                OnEditValueChanged();
            }
        }

        object GetItemValue(object item)
        {
            if (string.IsNullOrEmpty(Combo.ValueMember)) return item;
            var p = TypeDescriptor.GetProperties(item)[Combo.ValueMember];
            return p?.GetValue(item);
        }

        /// <summary>The data row (or object) of the chosen value.</summary>
        public object GetSelectedDataRow() => Combo.SelectedItem is DataRowView v ? v.Row : Combo.SelectedItem;
        public object GetColumnValue(string fieldName)
        {
            var item = Combo.SelectedItem;
            if (item == null) return null;
            var p = TypeDescriptor.GetProperties(item)[fieldName];
            return p?.GetValue(item);
        }
    }

    public partial class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    public partial class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
    }

    public partial class GridLookUpEdit : GridLookUpEditBase
    {
        public new RepositoryItemGridLookUpEdit Properties => base.Properties as RepositoryItemGridLookUpEdit;
    }

    public partial class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    public partial class TreeListLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemTreeListLookUpEdit();
        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)base.Properties;
    }
}
