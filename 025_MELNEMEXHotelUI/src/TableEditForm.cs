using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.OrderWater.Commons;
using Mono.Data.Sqlite;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 基础资料的表格维护窗体：列出一张表的记录，可直接增删改后保存
    /// </summary>
    public class TableEditForm : BaseForm
    {
        private readonly string tableName;
        private DataGridView grid;
        private ToolStrip toolStrip;
        private DataTable table;
        private SqliteDataAdapter adapter;

        public TableEditForm(string tableName, string caption)
        {
            this.tableName = tableName;
            this.Text = caption;
            this.TabText = caption;
            this.grid = new DataGridView();
            this.grid.Dock = DockStyle.Fill;
            this.grid.AllowUserToAddRows = true;
            this.toolStrip = new ToolStrip();
            this.toolStrip.Items.Add("保存", null, delegate { SaveData(); });
            this.toolStrip.Items.Add("刷新", null, delegate { RefreshForm(); });
            this.toolStrip.Items.Add("关闭", null, delegate { Close(); });
            this.Controls.Add(this.grid);
            this.Controls.Add(this.toolStrip);
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Load += delegate { RefreshForm(); };
        }

        public override void RefreshForm()
        {
            SqliteConnection conn = new SqliteConnection(HotelDb.ConnectionString);
            adapter = new SqliteDataAdapter("SELECT * FROM " + tableName, conn);
            new SqliteCommandBuilder(adapter);
            table = new DataTable(tableName);
            adapter.Fill(table);
            grid.DataSource = table;
            if (grid.Columns.Contains("ID"))
            {
                grid.Columns["ID"].ReadOnly = true;
            }
        }

        private void SaveData()
        {
            try
            {
                grid.EndEdit();
                adapter.Update(table);
                MessageUtil.ShowTips("保存成功");
                RefreshForm();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }
    }

    /// <summary>
    /// 操作员管理
    /// </summary>
    public class FrmUsers : TableEditForm
    {
        public FrmUsers() : base("User", "用户管理") { }
    }

    /// <summary>
    /// 部门管理
    /// </summary>
    public class FrmDepartment : TableEditForm
    {
        public FrmDepartment() : base("Department", "部门管理") { }
    }

    /// <summary>
    /// 数据字典（客户类型、证件类型、支付类型等）
    /// </summary>
    public class FrmDictionary : TableEditForm
    {
        public FrmDictionary() : base("DictData", "数据字典") { }
    }

    /// <summary>
    /// 客户联系人
    /// </summary>
    public class FrmCustomerLinkman : TableEditForm
    {
        public FrmCustomerLinkman() : base("CustomerLinkman", "客户联系人") { }
    }
}
