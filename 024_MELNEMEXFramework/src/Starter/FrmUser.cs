using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Framework.Starter
{
    /// <summary>
    /// 用户管理: the list of users, from which FrmEditUser adds a user or edits the selected one.
    /// </summary>
    public partial class FrmUser : BaseDock
    {
        private ToolStrip toolStrip;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnRefresh;
        private DataGridView grid;

        public FrmUser()
        {
            InitializeComponent();
        }

        public override void FormOnLoad()
        {
            BindData();
        }

        private void BindData()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("编号");
            table.Columns.Add("登录名");
            table.Columns.Add("真实姓名");
            table.Columns.Add("所属公司");
            table.Columns.Add("默认部门");
            table.Columns.Add("移动电话");
            table.Columns.Add("邮件地址");
            foreach (UserInfo user in BLLFactory<User>.Instance.Find("Deleted IS NULL OR Deleted = 0"))
            {
                table.Rows.Add(user.ID, user.HandNo, user.Name, user.FullName,
                    BLLFactory<OU>.Instance.GetName(ToInt(user.Company_ID)), BLLFactory<OU>.Instance.GetName(ToInt(user.Dept_ID)), user.MobilePhone, user.Email);
            }
            grid.DataSource = table;
        }

        private static int ToInt(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }

        private void ShowEdit(string id)
        {
            FrmEditUser dlg = new FrmEditUser();
            dlg.ID = id;
            foreach (DataGridViewRow row in grid.Rows)
                dlg.IDList.Add(row.Cells["ID"].Value.ToString());
            dlg.OnDataSaved += (sender, e) => BindData();
            if (dlg.ShowDialog() == DialogResult.OK)
                BindData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEdit(null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow != null)
                ShowEdit(grid.CurrentRow.Cells["ID"].Value.ToString());
        }

        private void InitializeComponent()
        {
            toolStrip = new ToolStrip();
            btnAdd = new ToolStripButton("新建");
            btnEdit = new ToolStripButton("编辑");
            btnRefresh = new ToolStripButton("刷新");
            grid = new DataGridView();
            btnAdd.Name = "btnAdd";
            btnAdd.Click += btnAdd_Click;
            btnEdit.Name = "btnEdit";
            btnEdit.Click += btnEdit_Click;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Click += (sender, e) => BindData();
            toolStrip.Items.AddRange(new ToolStripItem[] { btnAdd, btnEdit, btnRefresh });
            grid.Name = "grid";
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.CellDoubleClick += (sender, e) => { if (e.RowIndex >= 0) btnEdit_Click(sender, e); };
            Controls.Add(grid);
            Controls.Add(toolStrip);
            Name = "FrmUser";
            Text = "用户管理";
            Size = new System.Drawing.Size(900, 500);
        }
    }
}
