/*
 * A DevExpress WinForms dialog that lets the user build a query one field at a time and sends the
 * result to subscribers as a SearchCondition. Callers fill FieldTypeTable and may set
 * DisplayColumns, column aliases and list items before the form loads; all of these are keyed by
 * the upper-cased field name. On Load, InitSearchTypeTable turns them into one grid row per
 * searchable field. Double-click, Enter or the Edit menu opens an editor dialog chosen by the
 * field's type, and its result is written back into that row. ProcessDataSearch then turns every
 * row into SQL-style conditions and raises ConditionChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis;
using DevExpress.XtraGrid.Views.Grid;
using Dialogs;
using DataSearchApp;
using ItemSearchDialogs;
using Dialogs2;
using RangeSearchDialogs;
using InputDialogs;

namespace MELNEMEX.HeartPatientMis.UI {
    /// <summary>
    /// 高级查询窗口基类
    /// </summary>
    public class FrmAdvanceSearch : XtraForm {
        #region 公共数据
        /// <summary>
        /// 查询提交时的处理事件
        /// </summary>
        public delegate void ConditionChangedEventHandler(SearchCondition condition);
        /// <summary>
        /// 查询提交事件，由FrmAdvanceSearch触发，数据集载体可订阅此事件，以便对该事件返回的查询条件进行处理
        /// </summary>
        public event ConditionChangedEventHandler ConditionChanged;
        /// <summary>
        /// 查询清理事件，由FrmAdvanceSearch觸發
        /// </summary>
        public event EventHandler DataClear;

        /// <summary>
        /// 字段类型表，用于设置字段查询方式
        /// </summary>
        public System.Data.DataTable FieldTypeTable {
            // InitSearchTypeTable reads this table once, on Load, so it must be assigned before
            // then. Each row needs FIELD_NAME and FIELD_TYPE, and FIELD_TYPE is compared as a
            // string against the type names listed there.
            get { return fieldTypeTable; }
            set { fieldTypeTable = value; }
        }
        /// <summary>
        /// 数据集载体（查询目标数据集）的显示字段集，采用'|'或','分隔,为空时表示数据集(FieldTypeTable)的全部字段
        /// </summary>
        public string DisplayColumns {
            get { return displayColumns; }
            // The alias dictionary is rebuilt each time this is set. The value stored for each
            // name is its position in the split array, and empty pieces still count. For example,
            // "Name|,Age" gives NAME→0 and AGE→2. For a repeated name, the first position is kept.
            set {
                displayColumns = value;
                // Replaces any previous filter, so the field list reflects only the latest
                // assignment.
                displayColumnAlias = new Dictionary<string, int>();
                string[] columns = displayColumns.Split(new char[] { '|', ',' });
                for (int i = 0; i < columns.Length; i++) {
                    if (string.IsNullOrEmpty(columns[i])) continue;
                    string col = columns[i].Trim().ToUpper();
                    if (!displayColumnAlias.ContainsKey(col))
                        displayColumnAlias.Add(col, i);
                }
            }
        }
        /// <summary>
        /// 数据集载体（查询目标数据集）的字段名称别名字典，为空表示不采用字段名称别名
        /// Key:列名 
        /// Value:别名
        /// </summary>
        public Dictionary<string, string> ColumnNameAlias {
            get { return columnNameAlias; }
            // Assignment merges into the internal dictionary rather than replacing it. Existing
            // aliases stay unless a key in the new value overwrites them, and a null value changes
            // nothing.
            set {
                if(value!=null)
                foreach (string key in value.Keys)
                {
                    AddColumnAlias(key, value[key]);
                }
            }
        } 
        /// <summary>
        /// 字段名称别名，批量设置采用ColumnNameAlias属性
        /// </summary>
        /// <param name="key">键值字段名称</param>
        /// <param name="alias">字段别名</param>
        public void AddColumnAlias(string key, string alias)
        {
            // Entries with an empty key or an empty alias are ignored. A repeated key overwrites
            // the earlier alias, and the key is upper-cased so lookups ignore case.
            if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(alias)) {
                if (!columnNameAlias.ContainsKey(key.ToUpper())) columnNameAlias.Add(key.ToUpper(), alias);
                else columnNameAlias[key.ToUpper()] = alias;
            }
        }
        /// <summary>
        /// 列表型字段下拉中添加
        /// </summary>
        /// <param name="key">键值字段</param>
        /// <param name="listItems">列表项</param>
        /// <param name="checkBoxListType">是否为多选列表型</param>
        public void AddColumnListItem(string key, List<CListItem> listItems,bool checkBoxListType=false)
        {
            if (!string.IsNullOrEmpty(key) && listItems!=null) {
                // The first item list registered for a key wins, and later calls never replace it.
                // The multi-select flag is still recorded on a later call.
                if(!columnListItems.ContainsKey(key.ToUpper()))  columnListItems.Add(key.ToUpper(), listItems);
                // Only a true flag is stored. Once stored, it cannot be switched back to a
                // single-select list.
                if (checkBoxListType && !columnCheckBoxListType.ContainsKey(key.ToUpper()))
                columnCheckBoxListType.Add(key.ToUpper(), checkBoxListType);
            }
        }
        /// <summary>
        /// 列表型字段下拉中添加
        /// </summary>
        /// <param name="key">键值字段</param>
        /// <param name="listItems">列表项</param>
        /// <param name="checkBoxListType">是否为CheckBoxList类型，默认false</param>
        public void AddColumnListItem(string key, List<string> listItems, bool checkBoxListType = false) {
            if (!string.IsNullOrEmpty(key) && listItems != null) {
                if (!columnListItems.ContainsKey(key.ToUpper())) {
                    // Each string becomes a CListItem through its single-argument constructor.
                    List<CListItem> listItemsCust = new List<CListItem>();
                    foreach (string item in listItems) {
                        listItemsCust.Add(new CListItem(item));
                    }
                    columnListItems.Add(key.ToUpper(), listItemsCust);
                }
                if (checkBoxListType && !columnCheckBoxListType.ContainsKey(key.ToUpper()))
                    columnCheckBoxListType.Add(key.ToUpper(), checkBoxListType);
            }
        }
        /// <summary>
        /// 列表型字段下拉中添加
        /// </summary>
        /// <param name="key">键值字段</param>
        /// <param name="listItems">列表项，采用'|'或','分隔</param>
        /// <param name="checkBoxListType">是否为CheckBoxList类型，默认false</param>
        public void AddColumnListItem(string key, string listItems, bool checkBoxListType = false) {
            if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(listItems)) return;

            if (!columnListItems.ContainsKey(key.ToUpper())) {
                List<CListItem> listItemsCust = new List<CListItem>();
                // Pieces are trimmed and empty ones dropped. For example, "A| B ,,C" yields the
                // items A, B and C.
                string[] arrItems = listItems.Split(new char[] { '|', ',' });
                for (int i = 0; i < arrItems.Length; i++) {
                    string item = arrItems[i];
                    if (string.IsNullOrEmpty(item)) continue;
                    item = item.Trim();
                    if (!string.IsNullOrEmpty(item)) {
                        listItemsCust.Add(new CListItem(item));
                    }
                }
                columnListItems.Add(key.ToUpper(), listItemsCust);
            }
            if (checkBoxListType && !columnCheckBoxListType.ContainsKey(key.ToUpper()))
                columnCheckBoxListType.Add(key.ToUpper(), checkBoxListType);
        }
        #endregion
        #region 私有变量
        /// <summary>
        /// Backing fields for the configuration above. Every dictionary key is an upper-cased field
        /// name.
        /// </summary>
        System.Data.DataTable fieldTypeTable;
        string displayColumns;
        /// <summary>
        /// Maps an upper-cased field name to its position in DisplayColumns. When DisplayColumns is
        /// empty, all fields are shown.
        /// </summary>
        Dictionary<string, int> displayColumnAlias;
        Dictionary<string, string> columnNameAlias;
        /// <summary>
        /// Fields that have a fixed list of allowed values. Any entry here turns the field into a
        /// dropdown, whatever its data type.
        /// </summary>
        Dictionary<string, List<CListItem>> columnListItems;
        /// <summary>
        /// Holds only true entries. It upgrades a dropdown field to a multi-select list.
        /// </summary>
        Dictionary<string, bool> columnCheckBoxListType;
        /// <summary>
        /// 数据集载体，查询条件类型表
        /// </summary>
        DataTable searchTypeTable;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblTip;
        private DevExpress.XtraEditors.SimpleButton btSearch;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        #endregion

        #region 私有方法

        /// <summary>
        /// Returns the field's position in DisplayColumns, or -1 when the field is not listed.
        /// </summary>
        private int DispColumnIndex(string columnName) {
            int index=-1;
            if (displayColumnAlias.ContainsKey(columnName.ToUpper()))//判断当前列是否需要显示查询条件
                 index = displayColumnAlias[columnName.ToUpper()];
            return index;
        }
        #endregion

        /// <summary>
        /// The dictionaries are created before InitializeComponent, so callers can set properties
        /// and call AddColumnListItem right after construction.
        /// </summary>
        public FrmAdvanceSearch() {
            columnNameAlias = new Dictionary<string, string>();
            displayColumns = "";
            displayColumnAlias = new Dictionary<string, int>();
            columnListItems = new Dictionary<string, List<CListItem>>();
            columnCheckBoxListType = new Dictionary<string, bool>();

            InitializeComponent();
        }

        /// <summary>
        /// 处理数据集合查询（设置查询条件类型数据源）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void ProcessDataSearch(object sender, EventArgs e)
        {
            string colName;
            FieldType fieldType;
            string searchValue;
            string[] vals;
            decimal num;
            DateTime dt;

            // The table is built on Load, so a call made earlier returns without raising
            // ConditionChanged.
            if (searchTypeTable == null) return;

            SearchCondition condition = new SearchCondition();
            foreach (DataRow dr in searchTypeTable.Rows)
            {
                colName = dr["FIELD_NAME"].ToString();
                // This cast works because InitSearchTypeTable creates the FIELD_TYPE column typed
                // as FieldType.
                fieldType = (FieldType)dr["FIELD_TYPE"];
                searchValue = dr["FIELD_VALUE"].ToString();

				switch (fieldType)
                {
                    case FieldType.Text:
                    case FieldType.DropdownList:
                    case FieldType.CheckBoxList:
                        // The raw value is passed even when it is empty. How an empty Like value
                        // is handled is up to SearchCondition.
                        condition.AddCondition(colName, searchValue, SqlOperator.Like);
                        break;
                    case FieldType.Numeric:
                        if (string.IsNullOrEmpty(searchValue)) break;
                        // "10~20" gives ≥10 and ≤20. "10" gives only ≥10. "~20" gives only ≤20,
                        // because the empty first part fails to parse. A part that fails to parse
                        // adds no bound.
                        vals = searchValue.Split('~');
                        if (vals.Length > 0 && decimal.TryParse(vals[0].Trim(), out num))
                        {
                            condition.AddCondition(colName, num, SqlOperator.MoreThanOrEqual);
                        }
                        if (vals.Length > 1 && decimal.TryParse(vals[1].Trim(), out num))
                        {
                            condition.AddCondition(colName, num, SqlOperator.LessThanOrEqual);
                        }
                        break;
                    case FieldType.DateTime:
                        if (string.IsNullOrEmpty(searchValue)) break;
                        vals = searchValue.Split('~');
                        if (vals.Length > 0 && DateTime.TryParse(vals[0].Trim(), out dt))
                        {
                            condition.AddCondition(colName, dt, SqlOperator.MoreThanOrEqual);
                        }
                        if (vals.Length > 1 && DateTime.TryParse(vals[1].Trim(), out dt))
                        {
                            // The upper date is moved forward one day and compared with LessThan.
                            // This way, records at any time during the end day still match, not
                            // only those at midnight.
                            condition.AddCondition(colName, dt.AddDays(1), SqlOperator.LessThan);
                        }
                        break;
                }
            }

            if (ConditionChanged == null) return;
            ConditionChanged(condition);
        }
        /// <summary>
        /// 处理数据集合清理（设置查询条件类型数据源）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void ProcessDataClear(object sender, EventArgs e) {
            if (DataClear == null) return;
            ProcessDataSearch(null, null);
            DataClear(null, null);
        }
        private void btSearch_Click(object sender, EventArgs e) {
            ProcessDataSearch(null, null);
        }

        /// <summary>
        /// The rows are built on Load, so all configuration set before ShowDialog or Show is taken
        /// into account.
        /// </summary>
        private void FrmAdvanceSearch_Load(object sender, EventArgs e) {
            InitSearchTypeTable();
        }

        /// <summary>
        /// 初始化查询条件类型表，并绑定到列表
        /// </summary>
        private void InitSearchTypeTable() {
            // The rows are built only on the first call. Later calls, such as those from
            // SetCondition, keep the existing rows and values and only assign the same table to
            // the grid again.
            if (searchTypeTable == null) {
                searchTypeTable = new DataTable();
                searchTypeTable.Columns.Add("FIELD_NAME");
                searchTypeTable.Columns.Add("CAPTION");
                searchTypeTable.Columns.Add("FIELD_TYPE", typeof(FieldType));
                searchTypeTable.Columns.Add("FIELD_VALUE");
                searchTypeTable.Columns.Add("DISPLAY_TEXT");

                // fieldType is declared outside the loop and reset to Text for each row, so a
                // FIELD_TYPE string not listed below is treated as Text.
                FieldType fieldType = FieldType.Text;
                foreach (DataRow dr in FieldTypeTable.Rows) {
                    string colName = dr["FIELD_NAME"].ToString();
                    string caption = colName;
                    // When DisplayColumns is set, fields it does not list get no row. Rows follow
                    // the order of FieldTypeTable, not the order in DisplayColumns.
                    if (!string.IsNullOrEmpty(DisplayColumns) && !displayColumnAlias.ContainsKey(caption.ToUpper())) continue;
                    if (columnNameAlias.ContainsKey(caption.ToUpper()))
                        caption = columnNameAlias[caption.ToUpper()];

                    string dataType = dr["FIELD_TYPE"].ToString();
                    fieldType = FieldType.Text;
                    switch (dataType) {
                        case "SkipType":
                            // This continue applies to the foreach, so SkipType fields get no grid
                            // row at all.
                            continue;
                        case "TextType1":
                        case "TextType2":
                        case "TextType3":
                        case "TextType4":
                            fieldType = FieldType.Text;
                            break;
                        case "NumericType1":
                        case "NumericType2":
                        case "NumericType3":
                        case "NumericType4":
                        case "NumericType5":
                        case "NumericType6":
                        case "NumericType7":
                        case "NumericType8":
                        case "NumericType9":
                        case "NumericType10":
                        case "NumericType11":
                            fieldType = FieldType.Numeric;
                            break;
                        case "DateTimeType":
                            fieldType = FieldType.DateTime;
                            break;
                    }

                    // A list configuration overrides the data type. Even a numeric field becomes a
                    // dropdown once items are registered for it.
                    if (columnListItems.ContainsKey(colName.ToUpper())) fieldType = FieldType.DropdownList;
                    if (columnCheckBoxListType.ContainsKey(colName.ToUpper()) && columnCheckBoxListType[colName.ToUpper()])
                        fieldType = FieldType.CheckBoxList;

                    DataRow row = searchTypeTable.NewRow();
                    row["FIELD_NAME"] = colName;
                    row["FIELD_TYPE"] = fieldType;
                    row["CAPTION"] = caption;
                    searchTypeTable.Rows.Add(row);
                }
            }
            gridControl.DataSource = searchTypeTable;
        }

        /// <summary>
        /// 设置指定字段的查询值及显示文本
        /// </summary>
        private void SetCondition(string key, string value, string text) {
            // Matching ignores case, and every row with that field name is updated.
            if (searchTypeTable == null || string.IsNullOrEmpty(key)) return;

            foreach (DataRow dr in searchTypeTable.Rows) {
                string fieldName = dr["FIELD_NAME"].ToString();
                if (!key.Equals(fieldName, StringComparison.OrdinalIgnoreCase)) continue;
                dr["FIELD_VALUE"] = value;
                dr["DISPLAY_TEXT"] = text;
            }
            InitSearchTypeTable();
        }

        /// <summary>
        /// 清除指定字段的查询条件并重新查询
        /// </summary>
        private void ClearCondition(string key) {
            // Also wired to each editor dialog's FieldClearRequested, so clearing from inside the
            // dialog empties the row and re-queries straight away.
            SetCondition(key, "", "");
            ProcessDataSearch(null, null);
        }

        private void menuEdit_Click(object sender, EventArgs e) {
            gridControl_MouseDoubleClick(null, null);
        }

        private void menuClear_Click(object sender, EventArgs e) {
            // The grid must have a selection, but the key is read from the focused row.
            int[] selIndex = gridView.GetSelectedRows();
            if (selIndex.Length == 0) return;
            string key = gridView.GetFocusedRowCellValue("FIELD_NAME").ToString();
            if (string.IsNullOrEmpty(key)) return;
            ClearCondition(key);
        }

        private void gridControl_DataSourceChanged(object sender, EventArgs e) {
            // On the first binding there may be no columns yet. After that, only CAPTION and
            // DISPLAY_TEXT stay visible, and the name, type and raw value are kept hidden.
            if (gridView.Columns.Count <= 0) return;
            gridView.Columns["FIELD_NAME"].Visible = false;
            gridView.Columns["FIELD_TYPE"].Visible = false;
            gridView.Columns["FIELD_VALUE"].Visible = false;
            gridView.Columns["CAPTION"].Width = 100;
            gridView.Columns["DISPLAY_TEXT"].Width = 200;
        }

        /// <summary>
        /// Shared by double-click, Enter and the Edit menu, so it ignores sender and e and works on
        /// the focused row.
        /// </summary>
        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e) {
            int[] selIndex = gridView.GetSelectedRows();
            if (selIndex.Length==0) return;
            string key = gridView.GetFocusedRowCellValue("FIELD_NAME").ToString();
            string caption = gridView.GetFocusedRowCellValue("CAPTION").ToString();
            FieldType fieldType = (FieldType)gridView.GetFocusedRowCellValue("FIELD_TYPE");
            string value = gridView.GetFocusedRowCellValue("FIELD_VALUE").ToString();

            DataEditorForm objFrm = null;
            // The editor depends on the row type: free text, a numeric range, a date range, a
            // single-item list or a multi-select list.
            switch (fieldType) {
                case FieldType.Text:
                    objFrm = new DataSearchForm();
                    break;
                case FieldType.Numeric:
                    objFrm = new RangeSearchForm();
                    break;
                case FieldType.DateTime:
                    objFrm = new DateRangeForm();
                    break;
                case FieldType.DropdownList:
                    objFrm = new ItemSearchForm();
                    break;
                case FieldType.CheckBoxList:
                    objFrm = new SelectionDialog();
                    break;
            }

            // The dialog gets the field name as Label, the caption as Hint and the current raw
            // value as Filter, so it can show the existing condition.
            objFrm.Label = key;
            objFrm.Hint = caption;
            objFrm.Filter = value;
            if (columnListItems.ContainsKey(key.ToUpper()))
                objFrm.Items = columnListItems[key.ToUpper()];
            objFrm.FieldClearRequested += new DataEditorForm.FieldClearHandler(ClearCondition);

            // Cancel or close leaves the row unchanged and does not re-query.
            if (objFrm.ShowDialog() != DialogResult.OK)
                return;
            // Prefix becomes the raw FIELD_VALUE that ProcessDataSearch parses, so a range editor
            // must return it in "low~high" form. Suffix is only the text shown in the grid.
            SetCondition(key, (string)objFrm.Prefix, (string)objFrm.Suffix);
            ProcessDataSearch(null, null);
        }

        private void gridControl_KeyUp(object sender, KeyEventArgs e) {
            // Enter opens the same editor as a double-click.
            if (e.KeyCode == Keys.Return) gridControl_MouseDoubleClick(null, null);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with no add or delete, so values change only through the editor
        /// dialogs. btCancel has DialogResult.Cancel, so it closes the form when it is shown
        /// modally.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdvanceSearch));
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTip = new DevExpress.XtraEditors.LabelControl();
            this.btSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEdit,
            this.toolStripSeparator,
            this.menuClear});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(165, 54);
            // 
            // menuEdit
            // 
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(164, 22);
            this.menuEdit.Text = "编辑条件";
            this.menuEdit.Click += new System.EventHandler(this.menuEdit_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(161, 6);
            // 
            // menuClear
            // 
            this.menuClear.Name = "menuClear";
            this.menuClear.Size = new System.Drawing.Size(164, 22);
            this.menuClear.Text = "清除条件";
            this.menuClear.Click += new System.EventHandler(this.menuClear_Click);
            // 
            // lblTip
            // 
            this.lblTip.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblTip.Location = new System.Drawing.Point(14, 19);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(140, 14);
            this.lblTip.TabIndex = 1;
            this.lblTip.Text = "查询条件列表";
            // 
            // btSearch
            // 
            this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSearch.Location = new System.Drawing.Point(202, 10);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(87, 34);
            this.btSearch.TabIndex = 2;
            this.btSearch.Text = "查询";
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(296, 10);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(87, 34);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "取消";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.ContextMenuStrip = this.contextMenuStrip;
            this.gridControl.Location = new System.Drawing.Point(14, 54);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(367, 652);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.DataSourceChanged += new System.EventHandler(this.gridControl_DataSourceChanged);
            this.gridControl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridControl_KeyUp);
            this.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDoubleClick);
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            // 
            // FrmAdvanceSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 718);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.btSearch);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAdvanceSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高级查询";
            this.Load += new System.EventHandler(this.FrmAdvanceSearch_Load);
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
