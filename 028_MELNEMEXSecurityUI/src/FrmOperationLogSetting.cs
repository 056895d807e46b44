using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.UI
{
    /// <summary>
    /// 操作日志常规查询: the operation log counted by table and operation type, opened from FrmOperationLog.
    /// </summary>
    public partial class FrmOperationLogSetting : BaseForm
    {
        private DataGridView grid;

        public FrmOperationLogSetting()
        {
            InitializeComponent();
        }

        public override void FormOnLoad()
        {
            DataTable table = new DataTable();
            table.Columns.Add("操作表");
            table.Columns.Add("操作类型");
            table.Columns.Add("记录数", typeof(int));
            table.Columns.Add("最近操作时间", typeof(DateTime));
            List<OperationLogInfo> all = BLLFactory<BLL.OperationLog>.Instance.GetAll();
            foreach (var group in all.GroupBy(l => new { l.TableName, l.OperationType }).OrderBy(g => g.Key.TableName))
                table.Rows.Add(group.Key.TableName, group.Key.OperationType, group.Count(), group.Max(l => l.CreateTime));
            grid.DataSource = table;
        }

        private void InitializeComponent()
        {
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.Name = "grid";
            Controls.Add(grid);
            ClientSize = new System.Drawing.Size(700, 450);
            Name = "FrmOperationLogSetting";
            Text = "操作日志常规查询";
        }
    }
}
