using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Pager.WinControl
{
    /// <summary>
    /// 带分页的数据表格: a grid with a pager bar, column captions and display columns, a right-click menu
    /// (add, edit, delete, refresh, export, plus the screen's own items) and Excel export.
    /// </summary>
    public partial class WinGridViewPager : UserControl
    {
        public DataGridView dataGridView1;
        private readonly Panel pagerBar = new Panel();
        private readonly Label pagerLabel = new Label();
        private readonly Button btnFirst = new Button();
        private readonly Button btnPrevious = new Button();
        private readonly Button btnNext = new Button();
        private readonly Button btnLast = new Button();
        private readonly Button btnExport = new Button();
        private readonly ContextMenuStrip gridMenu = new ContextMenuStrip();
        private readonly Dictionary<string, string> columnNameAlias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private ContextMenuStrip appendedMenu;
        private object dataSource;
        private PagerInfo pagerInfo;

        public event EventHandler OnAddNew;
        public event EventHandler OnEditSelected;
        public event EventHandler OnDeleteSelected;
        public event EventHandler OnRefresh;
        public event EventHandler OnStartExport;
        public event EventHandler OnPageChanged;

        public WinGridViewPager()
        {
            dataGridView1 = new DataGridView();
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.RowHeadersWidth = 24;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dataGridView1.ContextMenuStrip = gridMenu;
            dataGridView1.DataBindingComplete += delegate { ApplyColumns(); };
            dataGridView1.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex >= 0)
                    Raise(OnEditSelected);
            };

            gridMenu.Opening += delegate { BuildMenu(); };

            pagerBar.Dock = DockStyle.Bottom;
            pagerBar.Height = 30;
            AddPagerButton(btnFirst, "首页", delegate { GoTo(1); });
            AddPagerButton(btnPrevious, "上一页", delegate { GoTo(PagerInfo.CurrenetPageIndex - 1); });
            AddPagerButton(btnNext, "下一页", delegate { GoTo(PagerInfo.CurrenetPageIndex + 1); });
            AddPagerButton(btnLast, "末页", delegate { GoTo(PagerInfo.PageCount); });
            AddPagerButton(btnExport, "导出Excel", delegate { ExportToExcel(); });
            pagerLabel.AutoSize = true;
            pagerLabel.Location = new Point(5 * 80 + 10, 8);
            pagerBar.Controls.Add(pagerLabel);

            Controls.Add(dataGridView1);
            Controls.Add(pagerBar);
            Size = new Size(600, 300);
            ShowExportButton = true;
        }

        private void AddPagerButton(Button button, string text, EventHandler click)
        {
            button.Text = text;
            button.Size = new Size(76, 24);
            button.Location = new Point(pagerBar.Controls.Count * 80 + 3, 3);
            button.Click += click;
            pagerBar.Controls.Add(button);
        }

        /// <summary>The page asked for and the record count that the last search set.</summary>
        public PagerInfo PagerInfo
        {
            get
            {
                if (pagerInfo == null)
                {
                    pagerInfo = new PagerInfo();
                    pagerInfo.OnPageInfoChanged += delegate { UpdatePagerBar(); };
                }
                return pagerInfo;
            }
        }

        /// <summary>The same paging state, under the name some screens read it by.</summary>
        public PagerInfo Pager
        {
            get { return PagerInfo; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                dataGridView1.DataSource = value;
                ApplyColumns();
                UpdatePagerBar();
            }
        }

        /// <summary>Comma-separated fields to show, in that order; empty shows every field.</summary>
        public string DisplayColumns { get; set; }

        public Dictionary<string, string> ColumnNameAlias
        {
            get { return columnNameAlias; }
            set
            {
                columnNameAlias.Clear();
                if (value != null)
                {
                    foreach (KeyValuePair<string, string> pair in value)
                        columnNameAlias[pair.Key] = pair.Value;
                }
                ApplyColumns();
            }
        }

        public void AddColumnAlias(string key, string alias)
        {
            if (!string.IsNullOrEmpty(key))
                columnNameAlias[key] = alias;
            ApplyColumns();
        }

        public string PrintTitle { get; set; }

        /// <summary>What the export writes: a DataTable or a list; the rows on screen when not set.</summary>
        public object AllToExport { get; set; }

        public ProgressBar ProgressBar { get; set; }

        public bool ShowCheckBox { get; set; }

        public bool ShowExportButton
        {
            get { return btnExport.Visible; }
            set { btnExport.Visible = value; }
        }

        /// <summary>The screen's own items, shown after the pager's in the grid's right-click menu.</summary>
        public ContextMenuStrip AppendedMenu
        {
            get { return appendedMenu; }
            set { appendedMenu = value; }
        }

        private void BuildMenu()
        {
            gridMenu.Items.Clear();
            AddMenuItem("新建(&N)", OnAddNew);
            AddMenuItem("编辑选定项(&E)", OnEditSelected);
            AddMenuItem("删除选定项(&D)", OnDeleteSelected);
            AddMenuItem("刷新列表(&R)", OnRefresh);
            if (ShowExportButton)
                gridMenu.Items.Add(new ToolStripMenuItem("导出Excel(&S)", null, delegate { ExportToExcel(); }));
            if (appendedMenu != null && appendedMenu.Items.Count > 0)
            {
                gridMenu.Items.Add(new ToolStripSeparator());
                foreach (ToolStripItem item in appendedMenu.Items)
                {
                    ToolStripItem source = item;
                    ToolStripMenuItem copy = new ToolStripMenuItem(source.Text, source.Image, delegate { source.PerformClick(); });
                    copy.Enabled = source.Enabled;
                    gridMenu.Items.Add(copy);
                }
            }
        }

        private void AddMenuItem(string text, EventHandler handler)
        {
            if (handler != null)
                gridMenu.Items.Add(new ToolStripMenuItem(text, null, delegate { handler(dataGridView1, EventArgs.Empty); }));
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(dataGridView1, EventArgs.Empty);
        }

        private void GoTo(int page)
        {
            page = Math.Max(1, Math.Min(page, PagerInfo.PageCount));
            if (page == PagerInfo.CurrenetPageIndex)
                return;
            PagerInfo.CurrenetPageIndex = page;
            Raise(OnPageChanged);
        }

        private void UpdatePagerBar()
        {
            pagerLabel.Text = string.Format("共 {0} 条记录, 每页 {1} 条, 第 {2}/{3} 页", PagerInfo.RecordCount, PagerInfo.PageSize, PagerInfo.CurrenetPageIndex, PagerInfo.PageCount);
        }

        private void ApplyColumns()
        {
            if (dataGridView1.Columns.Count == 0)
                return;
            List<string> display = DisplayFields(dataGridView1.Columns.Cast<DataGridViewColumn>().Select(c => string.IsNullOrEmpty(c.DataPropertyName) ? c.Name : c.DataPropertyName));
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                string name = string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName;
                string alias;
                if (columnNameAlias.TryGetValue(name, out alias) && !string.IsNullOrEmpty(alias))
                    column.HeaderText = alias;
                if (display.Count > 0)
                    column.Visible = display.Exists(f => string.Equals(f, name, StringComparison.OrdinalIgnoreCase));
            }
            // the shown columns moved to the end one by one in the list's order: Mono re-sorts all display indexes
            // on every set, breaking ties by chance, so setting each column's place in turn loses the order
            foreach (string field in display)
                foreach (DataGridViewColumn column in dataGridView1.Columns)
                    if (string.Equals(field, string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName, StringComparison.OrdinalIgnoreCase))
                        try { column.DisplayIndex = dataGridView1.Columns.Count; } catch (ArgumentOutOfRangeException) { column.DisplayIndex = dataGridView1.Columns.Count - 1; }
        }

        /// <summary>The fields that DisplayColumns names, in its order; none (every field shows) when it names none of these.</summary>
        private List<string> DisplayFields(IEnumerable<string> fields)
        {
            List<string> display = new List<string>();
            if (!string.IsNullOrEmpty(DisplayColumns))
            {
                foreach (string field in DisplayColumns.Split(new[] { ',', ';', '|' }, StringSplitOptions.RemoveEmptyEntries))
                    display.Add(field.Trim());
            }
            // a list that names none of the data's fields shows them all
            if (!fields.Any(name => display.Exists(f => string.Equals(f, name, StringComparison.OrdinalIgnoreCase))))
                display.Clear();
            return display;
        }

        /// <summary>The table that an export writes: AllToExport when the screen set it, else the rows on screen.</summary>
        public DataTable GetExportTable()
        {
            object source = AllToExport ?? dataSource;
            DataTable table = source as DataTable;
            if (table == null)
            {
                table = new DataTable();
                IEnumerable rows = source as IEnumerable;
                List<System.ComponentModel.PropertyDescriptor> properties = new List<System.ComponentModel.PropertyDescriptor>();
                if (rows != null)
                {
                    foreach (object row in rows)
                    {
                        if (properties.Count == 0)
                        {
                            foreach (System.ComponentModel.PropertyDescriptor property in System.ComponentModel.TypeDescriptor.GetProperties(row))
                            {
                                properties.Add(property);
                                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
                            }
                        }
                        DataRow dataRow = table.NewRow();
                        foreach (System.ComponentModel.PropertyDescriptor property in properties)
                            dataRow[property.Name] = property.GetValue(row) ?? DBNull.Value;
                        table.Rows.Add(dataRow);
                    }
                }
            }
            // export only the columns that the grid shows, under their captions
            DataTable export = new DataTable(PrintTitle ?? "");
            List<DataColumn> columns = new List<DataColumn>();
            List<string> display = DisplayFields(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            foreach (DataColumn column in table.Columns)
            {
                if (display.Count > 0 && !display.Exists(f => string.Equals(f, column.ColumnName, StringComparison.OrdinalIgnoreCase)))
                    continue;
                string alias;
                string caption = columnNameAlias.TryGetValue(column.ColumnName, out alias) && !string.IsNullOrEmpty(alias) ? alias : column.ColumnName;
                if (export.Columns.Contains(caption))
                    caption = column.ColumnName;
                export.Columns.Add(caption, column.DataType);
                columns.Add(column);
            }
            foreach (DataRow row in table.Rows)
            {
                DataRow exportRow = export.NewRow();
                for (int i = 0; i < columns.Count; i++)
                    exportRow[i] = row[columns[i]];
                export.Rows.Add(exportRow);
            }
            return export;
        }

        public void ExportToExcel()
        {
            Raise(OnStartExport);
            string file = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.IsNullOrEmpty(PrintTitle) ? "export" : PrintTitle);
            if (string.IsNullOrEmpty(file))
                return;
            string error;
            if (MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(GetExportTable(), file, out error))
                MELNEMEX.Framework.Commons.MessageUtil.ShowTips("导出成功: " + file);
            else
                MELNEMEX.Framework.Commons.MessageUtil.ShowError(error);
        }
    }
}
