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
        private string filterColumn;
        private object filterValue;

        /// <summary>
        /// 只列出某字段等于某值的记录，新增的记录也取该值
        /// </summary>
        public void SetFilter(string column, object value)
        {
            filterColumn = column;
            filterValue = value;
        }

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
            adapter = new SqliteDataAdapter("SELECT * FROM [" + tableName + "]" + (filterColumn == null ? "" : " WHERE " + filterColumn + "=@filter"), conn);
            if (filterColumn != null)
            {
                adapter.SelectCommand.Parameters.AddWithValue("@filter", filterValue);
            }
            new SqliteCommandBuilder(adapter);
            table = new DataTable(tableName);
            adapter.Fill(table);
            if (filterColumn != null)
            {
                table.Columns[filterColumn].DefaultValue = filterValue;
            }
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
    /// 商品的各客户等级折扣
    /// </summary>
    public class FrmGoodsDiscount : TableEditForm
    {
        public FrmGoodsDiscount() : base("GoodsDiscount", "商品折扣") { }

        public string ID
        {
            set { SetFilter("Goods_ID", Convert.ToInt32(value)); }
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

    /// <summary>
    /// 生产厂家
    /// </summary>
    public class FrmManufacture : TableEditForm
    {
        public FrmManufacture() : base("Manufacture", "生产厂家") { }
    }

    /// <summary>
    /// KTV 商品
    /// </summary>
    public class FrmKTVGoods : TableEditForm
    {
        public FrmKTVGoods() : base("KTVGoods", "KTV商品") { }
    }

    /// <summary>
    /// 库存查询（客房商品及其库存数量）
    /// </summary>
    public class FrmStockSearch : TableEditForm
    {
        public FrmStockSearch() : base("Goods", "库存查询") { }
    }

    /// <summary>
    /// 销售浏览（客房消费记录）
    /// </summary>
    public class FrmSaleSearch : TableEditForm
    {
        public FrmSaleSearch() : base("ConsumerList", "销售浏览") { }
    }

    /// <summary>
    /// 出库管理
    /// </summary>
    public class FrmStockDispatch : TableEditForm
    {
        public FrmStockDispatch() : base("StockDispatch", "出库管理") { }
    }
}
