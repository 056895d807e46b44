using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;

namespace MELNEMEX.CodeGenerator.UI
{
    /// <summary>
    /// 字段勾选列表：列出表的字段（主键按 DisplayPrimaryKey 决定是否列出），勾选的字段以逗号分隔保存。
    /// </summary>
    public class FieldSelectControl : UserControl
    {
        public CheckedListBox listFields = new CheckedListBox();
        private IDictionary<string, ColumnInfo> columnList;
        private bool displayPrimaryKey;

        public FieldSelectControl()
        {
            listFields.Dock = DockStyle.Fill;
            listFields.CheckOnClick = true;
            Controls.Add(listFields);
        }

        public IDictionary<string, ColumnInfo> ColumnList
        {
            get { return columnList; }
            set { columnList = value; Fill(); }
        }

        public bool DisplayPrimaryKey
        {
            get { return displayPrimaryKey; }
            set { displayPrimaryKey = value; Fill(); }
        }

        public bool CheckAll
        {
            set
            {
                for (int i = 0; i < listFields.Items.Count; i++)
                {
                    listFields.SetItemChecked(i, value);
                }
            }
        }

        /// <summary>
        /// 勾选的字段，逗号分隔。
        /// </summary>
        public string CheckedFields
        {
            get { return string.Join(",", SelectedColumns.ToArray()); }
            set
            {
                List<string> names = new List<string>((value ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                for (int i = 0; i < listFields.Items.Count; i++)
                {
                    listFields.SetItemChecked(i, names.Contains((string)listFields.Items[i]));
                }
            }
        }

        /// <summary>
        /// 勾选的字段名。
        /// </summary>
        public List<string> SelectedColumns
        {
            get
            {
                List<string> names = new List<string>();
                foreach (object item in listFields.CheckedItems)
                {
                    names.Add((string)item);
                }
                return names;
            }
        }

        private void Fill()
        {
            listFields.Items.Clear();
            if (columnList == null)
            {
                return;
            }
            foreach (ColumnInfo column in columnList.Values)
            {
                if (column.IsPrimaryKey && !displayPrimaryKey)
                {
                    continue;
                }
                listFields.Items.Add(column.Name.Name.ToString());
            }
        }
    }

    /// <summary>
    /// 当前数据库的表与视图的下拉列表。
    /// </summary>
    public class TableViewListControl : UserControl
    {
        private readonly ComboBox cbTables = new ComboBox();

        public event EventHandler SelectedIndexChanged;

        public TableViewListControl()
        {
            cbTables.Dock = DockStyle.Fill;
            cbTables.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTables.SelectedIndexChanged += delegate(object sender, EventArgs e)
            {
                if (SelectedIndexChanged != null)
                {
                    SelectedIndexChanged(this, e);
                }
            };
            Controls.Add(cbTables);
            Height = cbTables.Height;
            if (Portal.gc.DbInstance != null && Portal.gc.MainDialog != null)
            {
                LoadTables(Portal.gc.GetDatabase(Portal.gc.OpenedDBName));
            }
        }

        /// <summary>
        /// 列出数据库的表与视图。
        /// </summary>
        public void LoadTables(DatabaseInfo database)
        {
            cbTables.Items.Clear();
            if (database == null)
            {
                return;
            }
            foreach (ITableInfo table in database.TableViewList)
            {
                cbTables.Items.Add(table.Name.Name.ToString());
            }
        }

        public string TableName
        {
            get { return cbTables.SelectedItem as string; }
            set { cbTables.SelectedIndex = cbTables.Items.IndexOf(value); }
        }
    }
}
