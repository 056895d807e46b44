using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 人员子表记录的列表: the records of one kind (study, titles, resume ...) of the staff member StaffID, in a
    /// grid that is edited in place. 新增 adds a row, 删除 deletes the selected rows, 保存 writes the changed
    /// and new rows through the record's service, 刷新 reloads. The rows are sorted by Seq (where the record has one); the buttons stay
    /// off until the staff member is saved, because every record is keyed by the staff ID.
    /// </summary>
    public class StaffRecordControl<T> : UserControl where T : class, new()
    {
        public string StaffID;

        private readonly Func<IBaseService<T>> service;
        private readonly string[,] columns;
        private DataGridView grid;
        private ToolStrip toolStrip;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;
        private ToolStripButton btnSave;
        private ToolStripButton btnRefresh;
        private BindingList<T> records = new BindingList<T>();
        private readonly HashSet<T> changed = new HashSet<T>();

        /// <param name="service">the record's service, asked for on each use (CallerFactory picks it)</param>
        /// <param name="columns">pairs of property name and caption, in display order</param>
        protected StaffRecordControl(Func<IBaseService<T>> service, string[,] columns)
        {
            this.service = service;
            this.columns = columns;
            this.StaffID = "";
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid = new DataGridView();
            this.toolStrip = new ToolStrip();
            this.btnAdd = new ToolStripButton("新增");
            this.btnDelete = new ToolStripButton("删除");
            this.btnSave = new ToolStripButton("保存");
            this.btnRefresh = new ToolStripButton("刷新");
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.btnAdd, this.btnDelete, this.btnSave, this.btnRefresh });
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.grid.Dock = DockStyle.Fill;
            this.grid.AutoGenerateColumns = false;
            this.grid.AllowUserToAddRows = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.RowHeadersWidth = 24;
            this.grid.BackgroundColor = SystemColors.Window;
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = columns[i, 0];
                column.Name = columns[i, 0];
                column.HeaderText = columns[i, 1];
                column.Width = columns[i, 0] == "Seq" ? 50 : 110;
                this.grid.Columns.Add(column);
            }
            this.grid.CellValueChanged += delegate(object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex >= 0 && e.RowIndex < records.Count)
                    changed.Add(records[e.RowIndex]);
            };
            this.grid.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e)
            {
                // the wrong value is dropped before the message, whose box takes the focus: a grid left while its cell
                // still held it would commit it again and tell the error again, without end
                this.grid.CancelEdit();
                MessageDxUtil.ShowTips(string.Format("“{0}”的值不正确", this.grid.Columns[e.ColumnIndex].HeaderText));
                e.Cancel = true;
            };
            this.grid.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex >= 0 && e.RowIndex < records.Count)
                    EditInDialog((string)Get(records[e.RowIndex], "ID"));
            };
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnRefresh.Click += delegate { BindData(); };
            this.Controls.Add(this.grid);
            this.Controls.Add(this.toolStrip);
            this.Size = new Size(600, 200);
            EnableButtons();
        }

        private void EnableButtons()
        {
            bool saved = !string.IsNullOrEmpty(StaffID);
            btnAdd.Enabled = btnDelete.Enabled = btnSave.Enabled = btnRefresh.Enabled = saved;
        }

        private string Condition()
        {
            return string.Format("Staff_ID='{0}'", (StaffID ?? "").Replace("'", "''"));
        }

        private static object Get(T record, string property)
        {
            return typeof(T).GetProperty(property).GetValue(record, null);
        }

        private static void Set(T record, string property, object value)
        {
            typeof(T).GetProperty(property).SetValue(record, value, null);
        }

        /// <summary>Loads the records of StaffID.</summary>
        public void BindData()
        {
            EnableButtons();
            changed.Clear();
            List<T> list = new List<T>();
            if (!string.IsNullOrEmpty(StaffID) && !DesignMode)
            {
                try
                {
                    list = service().Find2(Condition(), typeof(T).GetProperty("Seq") != null ? "Seq ASC" : null) ?? list;
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            records = new BindingList<T>(list);
            grid.DataSource = records;
        }

        /// <summary>The record's own edit dialog (null: the grid is edited in place); id is empty for a new record.</summary>
        protected virtual Form CreateEditForm(string id)
        {
            return null;
        }

        private bool EditInDialog(string id)
        {
            Form dialog = CreateEditForm(id);
            if (dialog == null)
                return false;
            using (dialog)
                dialog.ShowDialog();
            BindData();
            return true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (EditInDialog(""))
                return;
            T record = new T();
            Set(record, "Staff_ID", StaffID);
            if (typeof(T).GetProperty("Seq") != null)
            {
                int seq = 0;
                foreach (T item in records)
                    seq = Math.Max(seq, (int)Get(item, "Seq"));
                Set(record, "Seq", seq + 1);
            }
            records.Add(record);
            changed.Add(record);
            grid.CurrentCell = grid.Rows[records.Count - 1].Cells[0];
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grid.SelectedRows.Count == 0 || MessageDxUtil.ShowYesNoAndTips("您确认要删除选定的记录吗？") == DialogResult.No)
                return;
            try
            {
                foreach (DataGridViewRow row in grid.SelectedRows)
                    service().Delete(Get(records[row.Index], "ID"));
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            BindData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            grid.EndEdit();
            try
            {
                foreach (T record in changed)
                    service().InsertUpdate(record, Get(record, "ID"));
                MessageDxUtil.ShowTips("保存成功");
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            BindData();
        }
    }
}
