using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 高级查询窗口: one search field per column of the list's field-type table (columns "ColumnName" and "DataType",
    /// as BaseBLL.GetFieldTypeList gives it). Text fields search with Like, numbers and dates by a from/to range
    /// (the "to" date counts whole), list fields by the chosen item. Search raises ConditionChanged with the
    /// conditions; the screen then loads its list with them.
    /// </summary>
    public partial class FrmAdvanceSearch : XtraForm
    {
        /// <summary>查询提交时的处理事件</summary>
        public delegate void ConditionChangedEventHandler(SearchCondition condition);

        /// <summary>Raised by Search (and by Clear) with the conditions of the filled fields.</summary>
        public event ConditionChangedEventHandler ConditionChanged;

        /// <summary>Raised by Clear after the fields are emptied.</summary>
        public event EventHandler DataClear;

        private enum FieldKind { Text, Numeric, DateTime, List, CheckList }

        private class SearchField
        {
            public string Name;
            public string Caption;
            public FieldKind Kind;
            public Control From;
            public Control To;
        }

        private readonly Dictionary<string, string> columnNameAlias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, List<CListItem>> columnListItems = new Dictionary<string, List<CListItem>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, bool> columnCheckBoxListType = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
        private readonly List<SearchField> fields = new List<SearchField>();
        private readonly TableLayoutPanel table = new TableLayoutPanel();
        private readonly SimpleButton btnSearch = new SimpleButton();
        private readonly SimpleButton btnClear = new SimpleButton();
        private readonly SimpleButton btnClose = new SimpleButton();
        private DataTable fieldTypeTable;

        public FrmAdvanceSearch()
        {
            this.Text = "高级查询";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(460, 420);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;

            table.Dock = DockStyle.Fill;
            table.AutoScroll = true;
            table.ColumnCount = 3;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.Padding = new Padding(6);

            Panel buttons = new Panel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 40;
            SetButton(btnSearch, "查询(&S)", 3, delegate { ProcessDataSearch(btnSearch, EventArgs.Empty); });
            SetButton(btnClear, "清空(&R)", 2, delegate { ProcessDataClear(btnClear, EventArgs.Empty); });
            SetButton(btnClose, "关闭(&C)", 1, delegate { this.DialogResult = DialogResult.OK; this.Close(); });
            buttons.Controls.AddRange(new Control[] { btnSearch, btnClear, btnClose });
            buttons.Resize += delegate { LayoutButtons(buttons); };

            this.Controls.Add(table);
            this.Controls.Add(buttons);
            this.AcceptButton = btnSearch;
            this.Load += delegate { BuildFields(); };
        }

        private void SetButton(SimpleButton button, string text, int slot, EventHandler click)
        {
            button.Text = text;
            button.Size = new Size(80, 26);
            button.Tag = slot;
            button.Click += click;
        }

        private static void LayoutButtons(Panel panel)
        {
            foreach (Control c in panel.Controls)
                c.Location = new Point(panel.ClientSize.Width - (int)c.Tag * 90, 7);
        }

        /// <summary>字段类型表: the fields that can be searched ("ColumnName", "DataType").</summary>
        public DataTable FieldTypeTable
        {
            get { return fieldTypeTable; }
            set { fieldTypeTable = value; }
        }

        /// <summary>The fields to offer, separated by ',' or '|'; empty offers all.</summary>
        public string DisplayColumns { get; set; } = "";

        /// <summary>Fields never offered, separated by ',' or '|'.</summary>
        public string HideColumns { get; set; } = "";

        /// <summary>The conditions of the last search, as WHERE text without the leading "Where".</summary>
        public string FilterString { get; private set; } = "";

        /// <summary>Captions of the fields (field name to caption); setting adds to the captions already given.</summary>
        public Dictionary<string, string> ColumnNameAlias
        {
            get { return columnNameAlias; }
            set
            {
                if (value != null)
                    foreach (KeyValuePair<string, string> pair in value)
                        AddColumnAlias(pair.Key, pair.Value);
            }
        }

        public void AddColumnAlias(string key, string alias)
        {
            if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(alias))
                columnNameAlias[key] = alias;
        }

        /// <summary>Makes a field a list of choices (or, with checkBoxListType, of check boxes).</summary>
        public void AddColumnListItem(string key, List<CListItem> listItems, bool checkBoxListType = false)
        {
            if (string.IsNullOrEmpty(key) || listItems == null)
                return;
            if (!columnListItems.ContainsKey(key))
                columnListItems.Add(key, listItems);
            if (checkBoxListType)
                columnCheckBoxListType[key] = true;
        }

        public void AddColumnListItem(string key, List<string> listItems, bool checkBoxListType = false)
        {
            if (listItems == null)
                return;
            List<CListItem> items = new List<CListItem>();
            foreach (string item in listItems)
                items.Add(new CListItem(item));
            AddColumnListItem(key, items, checkBoxListType);
        }

        /// <summary>The choices as text separated by ',' or '|'.</summary>
        public void AddColumnListItem(string key, string listItems, bool checkBoxListType = false)
        {
            if (string.IsNullOrEmpty(listItems))
                return;
            List<string> items = new List<string>();
            foreach (string item in listItems.Split(new char[] { '|', ',' }, StringSplitOptions.RemoveEmptyEntries))
                if (item.Trim().Length > 0)
                    items.Add(item.Trim());
            AddColumnListItem(key, items, checkBoxListType);
        }

        /// <summary>The choices of a dictionary (text to value).</summary>
        public void AddColumnListItem(string key, Dictionary<string, string> listItems, bool checkBoxListType = false)
        {
            if (listItems == null)
                return;
            List<CListItem> items = new List<CListItem>();
            foreach (KeyValuePair<string, string> pair in listItems)
                items.Add(new CListItem(pair.Key, pair.Value));
            AddColumnListItem(key, items, checkBoxListType);
        }

        private static List<string> SplitNames(string names)
        {
            List<string> list = new List<string>();
            if (!string.IsNullOrEmpty(names))
                foreach (string name in names.Split(new char[] { '|', ',' }, StringSplitOptions.RemoveEmptyEntries))
                    if (name.Trim().Length > 0)
                        list.Add(name.Trim().ToUpper());
            return list;
        }

        private static FieldKind KindOf(string dataType)
        {
            Type type = Type.GetType(dataType ?? "", false, true);
            if (type == null)
            {
                string t = (dataType ?? "").ToLowerInvariant();
                if (t.Contains("date") || t.Contains("time")) return FieldKind.DateTime;
                if (t.Contains("int") || t.Contains("decimal") || t.Contains("double") || t.Contains("single") || t.Contains("numeric") || t.Contains("float") || t.Contains("money")) return FieldKind.Numeric;
                return FieldKind.Text;
            }
            if (type == typeof(DateTime)) return FieldKind.DateTime;
            if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(decimal) || type == typeof(double) || type == typeof(float) || type == typeof(byte)) return FieldKind.Numeric;
            return FieldKind.Text;
        }

        /// <summary>Makes one row of editors per field to offer.</summary>
        private void BuildFields()
        {
            if (fields.Count > 0 || fieldTypeTable == null)
                return;
            List<string> display = SplitNames(DisplayColumns);
            List<string> hide = SplitNames(HideColumns);
            string nameColumn = fieldTypeTable.Columns.Contains("ColumnName") ? "ColumnName" : fieldTypeTable.Columns[0].ColumnName;
            string typeColumn = fieldTypeTable.Columns.Contains("DataType") ? "DataType" : fieldTypeTable.Columns.Count > 1 ? fieldTypeTable.Columns[1].ColumnName : nameColumn;

            List<SearchField> list = new List<SearchField>();
            foreach (DataRow row in fieldTypeTable.Rows)
            {
                string name = Convert.ToString(row[nameColumn]);
                if (string.IsNullOrEmpty(name) || hide.Contains(name.ToUpper()))
                    continue;
                if (display.Count > 0 && !display.Contains(name.ToUpper()))
                    continue;
                SearchField field = new SearchField();
                field.Name = name;
                field.Caption = columnNameAlias.ContainsKey(name) ? columnNameAlias[name] : name;
                field.Kind = KindOf(Convert.ToString(row[typeColumn]));
                if (columnListItems.ContainsKey(name))
                    field.Kind = columnCheckBoxListType.ContainsKey(name) ? FieldKind.CheckList : FieldKind.List;
                list.Add(field);
            }
            // the fields keep the order of DisplayColumns when it is given
            if (display.Count > 0)
                list.Sort(delegate(SearchField a, SearchField b) { return display.IndexOf(a.Name.ToUpper()).CompareTo(display.IndexOf(b.Name.ToUpper())); });

            table.SuspendLayout();
            table.RowCount = list.Count + 1;
            for (int i = 0; i < list.Count; i++)
            {
                SearchField field = list[i];
                Label label = new Label();
                label.Text = field.Caption;
                label.AutoSize = false;
                label.Dock = DockStyle.Fill;
                label.TextAlign = ContentAlignment.MiddleRight;
                table.Controls.Add(label, 0, i);
                switch (field.Kind)
                {
                    case FieldKind.Numeric:
                        field.From = new TextEdit();
                        field.To = new TextEdit();
                        ((TextEdit)field.From).Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                        ((TextEdit)field.To).Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                        break;
                    case FieldKind.DateTime:
                        field.From = new DateEdit();
                        field.To = new DateEdit();
                        break;
                    case FieldKind.List:
                        ComboBoxEdit combo = new ComboBoxEdit();
                        combo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                        combo.Properties.Items.Add(new CListItem("", ""));
                        foreach (CListItem item in columnListItems[field.Name])
                            combo.Properties.Items.Add(item);
                        field.From = combo;
                        break;
                    case FieldKind.CheckList:
                        CheckedComboBoxEdit check = new CheckedComboBoxEdit();
                        foreach (CListItem item in columnListItems[field.Name])
                            check.Properties.Items.Add(new CheckedListBoxItem(item.Value, item.Text));
                        field.From = check;
                        break;
                    default:
                        field.From = new TextEdit();
                        break;
                }
                field.From.Name = field.Name;
                field.From.Dock = DockStyle.Fill;
                table.Controls.Add(field.From, 1, i);
                if (field.To != null)
                {
                    field.To.Name = field.Name + "_To";
                    field.To.Dock = DockStyle.Fill;
                    table.Controls.Add(field.To, 2, i);
                }
                else
                {
                    table.SetColumnSpan(field.From, 2);
                }
                table.RowStyles.Add(new RowStyle(SizeType.Absolute, 28));
                fields.Add(field);
            }
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.ResumeLayout();
        }

        /// <summary>The conditions of the filled fields.</summary>
        private SearchCondition BuildCondition()
        {
            BuildFields();
            SearchCondition condition = new SearchCondition();
            foreach (SearchField field in fields)
            {
                switch (field.Kind)
                {
                    case FieldKind.Text:
                        condition.AddCondition(field.Name, ((TextEdit)field.From).Text.Trim(), SqlOperator.Like);
                        break;
                    case FieldKind.Numeric:
                        decimal number;
                        if (decimal.TryParse(((TextEdit)field.From).Text.Trim(), out number))
                            condition.AddCondition(field.Name, number, SqlOperator.MoreThanOrEqual);
                        if (decimal.TryParse(((TextEdit)field.To).Text.Trim(), out number))
                            condition.AddCondition(field.Name, number, SqlOperator.LessThanOrEqual);
                        break;
                    case FieldKind.DateTime:
                        DateEdit from = (DateEdit)field.From, to = (DateEdit)field.To;
                        if (from.EditValue != null)
                            condition.AddCondition(field.Name, from.DateTime.Date, SqlOperator.MoreThanOrEqual);
                        if (to.EditValue != null)
                            condition.AddCondition(field.Name, to.DateTime.Date.AddDays(1), SqlOperator.LessThan);
                        break;
                    case FieldKind.List:
                        CListItem chosen = ((ComboBoxEdit)field.From).EditValue as CListItem;
                        if (chosen != null)
                            condition.AddCondition(field.Name, chosen.Value, SqlOperator.Equal);
                        break;
                    case FieldKind.CheckList:
                        string values = Convert.ToString(((CheckedComboBoxEdit)field.From).EditValue);
                        foreach (string value in values.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            condition.AddCondition(field.Name, value.Trim(), SqlOperator.Equal, true, field.Name);
                        }
                        break;
                }
            }
            return condition;
        }

        /// <summary>Builds the conditions of the filled fields and raises ConditionChanged.</summary>
        public virtual void ProcessDataSearch(object sender, EventArgs e)
        {
            SearchCondition condition = BuildCondition();
            string sql = condition.BuildConditionSql().Trim();
            if (sql.StartsWith("Where", StringComparison.OrdinalIgnoreCase))
                sql = sql.Substring(5).Trim();
            FilterString = sql;
            if (ConditionChanged != null)
                ConditionChanged(condition);
        }

        /// <summary>Empties the fields, searches with no condition and raises DataClear.</summary>
        public virtual void ProcessDataClear(object sender, EventArgs e)
        {
            foreach (SearchField field in fields)
            {
                ((BaseEdit)field.From).EditValue = null;
                if (field.To != null)
                    ((BaseEdit)field.To).EditValue = null;
            }
            ProcessDataSearch(sender, e);
            if (DataClear != null)
                DataClear(this, EventArgs.Empty);
        }
    }
}
