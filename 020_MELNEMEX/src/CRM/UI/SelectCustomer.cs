using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 选择客户: the edit dialogs' customer picker. The list is searched by name, number or telephone; OK (or a
    /// double click) returns the chosen customer's ID.
    /// </summary>
    public class SelectCustomer : BaseForm
    {
        private readonly TextBox txtSearch = new TextBox();
        private readonly Button btnSearch = new Button();
        private readonly DataGridView grid = new DataGridView();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public SelectCustomer()
        {
            this.Text = "选择客户";
            this.ClientSize = new Size(560, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;

            txtSearch.Location = new Point(12, 12);
            txtSearch.Size = new Size(400, 21);
            btnSearch.Text = "查询(&Q)";
            btnSearch.Location = new Point(420, 10);
            btnSearch.Click += delegate { BindData(); };

            grid.Location = new Point(12, 42);
            grid.Size = new Size(536, 310);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoGenerateColumns = false;
            grid.Columns.Add(Column("HandNo", "客户编号"));
            grid.Columns.Add(Column("Name", "客户名称"));
            grid.Columns.Add(Column("Telephone", "电话"));
            grid.Columns.Add(Column("Address", "地址"));
            grid.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Choose(); };

            btnOK.Text = "确定(&O)";
            btnOK.Location = new Point(392, 364);
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Click += delegate { Choose(); };
            btnCancel.Text = "取消(&C)";
            btnCancel.Location = new Point(473, 364);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;

            this.Controls.AddRange(new Control[] { txtSearch, btnSearch, grid, btnOK, btnCancel });
            this.AcceptButton = btnSearch;
            this.CancelButton = btnCancel;
        }

        private static DataGridViewTextBoxColumn Column(string field, string caption)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = field;
            column.HeaderText = caption;
            column.Width = 120;
            return column;
        }

        /// <summary>选中客户的ID</summary>
        public string CustomerID { get; set; }

        /// <summary>选中客户的ID (the order dialog's name for it)</summary>
        public string GetSelectedIDs
        {
            get { return CustomerID; }
        }

        public override void FormOnLoad()
        {
            base.FormOnLoad();
            BindData();
        }

        private void BindData()
        {
            SearchCondition condition = new SearchCondition();
            string text = txtSearch.Text.Trim();
            condition.AddCondition("Name", text, SqlOperator.Like, true, "search");
            condition.AddCondition("HandNo", text, SqlOperator.Like, true, "search");
            condition.AddCondition("Telephone", text, SqlOperator.Like, true, "search");
            condition.AddCondition("Deleted", 0, SqlOperator.Equal);
            List<CustomerInfo> list = BLLFactory<Customer>.Instance.Find(condition.BuildConditionSql());
            grid.DataSource = list;
        }

        private void Choose()
        {
            if (grid.CurrentRow == null)
            {
                MessageUtil.ShowTips("请选择一个客户");
                return;
            }
            CustomerID = ((CustomerInfo)grid.CurrentRow.DataBoundItem).ID;
            this.DialogResult = DialogResult.OK;
        }
    }
}
