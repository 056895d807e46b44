/*
 * Lists products in a paged grid, and which grid actions are wired depends on the user's function
 * rights. The constructor builds the controls, then subscribes the pager and grid events, and
 * attaches add, edit and delete handlers only for rights the user holds. A missing right just
 * leaves that pager event with no handler. As data arrives, the grid events reset column widths,
 * turn raw field values into display text, and colour the name, number, ratio and price cells.
 * Every control inside the search layout shares one key-up handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.BLL.Service;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmProduct : BaseDock
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        SearchCondition _searchConditon = null;

        #region 参数区

        string CategoryCode = "";
        FrmAdvanceSearch _frmAdvanceSearch;

        string categoryName = "";
        #endregion 参数区

        #region 控件

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        #endregion 控件

        #region 初始化

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmProduct()
        {
            // InitializeComponent has to run first, because winGridViewPager1, layoutControl1 and
            // the buttons stay null until it creates them.
            InitializeComponent();
            InitDictItem();

            winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            // Edit and view share one handler, so holding either right lets the user open the
            // selected row.
            if (HasFunction("Product/Edit") || HasFunction("Product/View"))
            {
                winGridViewPager1.OnEditSelected += new EventHandler(winGridViewPager1_OnEditSelected);
            }
            if (HasFunction("Product/Add"))
            {
                winGridViewPager1.OnAddNew += new EventHandler(winGridViewPager1_OnAddNew);
            }
            if (HasFunction("Product/Delete"))
            {
                winGridViewPager1.OnDeleteSelected += new EventHandler(winGridViewPager1_OnDeleteSelected);
            }
            winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            winGridViewPager1.AppendedMenu = contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;// 显示每页的行号

            winGridViewPager1.BestFitColumnWith = false;

            winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridViewPager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            
            winGridViewPager1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            // Every control placed in layoutControl1 gets the same key-up handler, buttons
            // included.
            foreach (Control control in this.layoutControl1.Controls)
            {
                control.KeyUp += new KeyEventHandler(SearchControl_KeyUp);
            }

            //权限控制
            btnImport.Enabled = HasFunction("Product/Import");
            // Rights are read once, at construction, so a change to them only shows after the form
            // is created again.
            btnPrint.Enabled = HasFunction("Product/Print");
            bool canExport = HasFunction("Product/Export");
            btnExport.Enabled = canExport;
            // The export right controls both the form's own export button and the pager's built-in
            // export button.
            winGridViewPager1.ShowExportButton = canExport;
        }
        #endregion 初始化

        #region 列处理
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // With no columns or no rows the method returns early, so an empty page keeps whatever
            // widths the columns already had.
            if (winGridViewPager1.gridView1.Columns.Count <= 0 || winGridViewPager1.gridView1.RowCount <= 0)
            {
                return;
            }

            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in winGridViewPager1.gridView1.Columns)
            {
                // Each column is first reset to 100, then three text columns are widened. For
                // example, ProductName ends at 200 and Price stays at 100.
                gridColumn.Width = 100;
            }

            SetGridColumWidth("ProductName", 200);
            SetGridColumWidth("Specification", 200);
            SetGridColumWidth("Remark", 200);
        }

        void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Null cells keep the grid's default text, and the branches below rely on this when
            // they call e.Value.ToString().
            if (e.Value == null)
            {
                return;
            }

            if (e.Column.ColumnType == typeof(DateTime))
            {
                // Dates on or before 1900-01-01 are shown as blank, so placeholder minimum dates
                // never appear as real dates.
                if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-01-01"))
                {
                    e.DisplayText = "";
                }
                else
                {
                    // The "d" format gives the current culture's short date pattern.
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString("d");
                }
            }
            else if (e.Column.FieldName.ToString() == "ManufacturerID")
            {
                if (e.Value!=null)
                {
                    // The manufacturer name is looked up by id each time a cell of this column is
                    // drawn.
                    e.DisplayText = BLLFactory<Manufacturer>.Instance.GetNameById(e.Value.ToString(), null);
                }
            }
            else if (e.Column.FieldName.ToString() == "UnitId" || e.Column.FieldName.ToString() == "SaleUnitId" || e.Column.FieldName.ToString() == "PurchaseUnitId")
            {
                // All three unit columns resolve through the same lookup, so they show unit names
                // instead of ids.
                e.DisplayText = UnitService.GetUnitNameById(e.Value.ToString());
            }
            else if (e.Column.FieldName.ToString() == "IsDisable")
            {
                // A bool formats as "True" or "False". Only "True" shows 禁用 (disabled), and any
                // other value shows 启用 (enabled).
                e.DisplayText = e.Value.ToString() == "True" ? "禁用" : "启用";
            }
            //系数
            else if (e.Column.FieldName.ToString() == "ConvertRatio" || e.Column.FieldName.ToString() == "Price")
            {
                // The value goes through ConvertHelper.ToDecimal with 0 as its fallback and is
                // then formatted with two decimals. For example, 1234.5 shows as 1,234.50 under an
                // en-US culture.
                e.DisplayText = ConvertHelper.ToDecimal(e.Value.ToString(), 0).ToString("N2");
            }
        }
        #endregion 列处理

        #region 设置单元格颜色
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the name and number cells reflect the row's disabled state, which marks the
            // product without tinting the whole row.
            if (e.Column.FieldName == "ProductName" || e.Column.FieldName == "ProductNo")
            {
                // The row's IsDisable value is compared as text, the same way as the "True" check
                // in the display text handler.
                string isDisable = winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "IsDisable").ToString();
                if (isDisable == "True")
                {
                    e.Appearance.BackColor = System.Drawing.Color.CornflowerBlue;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
            else if (e.Column.FieldName == "ConvertRatio")
            {
                // The ratio column is always yellow, whatever its value.
                e.Appearance.BackColor = System.Drawing.Color.Yellow;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
            }
            else if (e.Column.FieldName == "Price")
            {
                // The price column is always light green, whatever its value.
                e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
            }
        }
        #endregion 设置单元格颜色
    }
}
