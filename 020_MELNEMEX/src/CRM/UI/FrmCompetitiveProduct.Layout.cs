using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 竞争产品: the screen's controls and state, the one-line helpers that FrmCompetitiveProduct.cs calls, and the
    /// designer code, none of which was recovered. FrmCompetitiveProduct.3/.4/.5
    /// are other products' versions of this screen (their entity fields are not in CompetitiveProductInfo) and stay out.
    /// </summary>
    public partial class FrmCompetitiveProduct
    {
        private System.ComponentModel.IContainer components;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupControl1;
        private TreeView treeView1;
        private ContextMenuStrip menuTree;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ComboBoxEdit cmbCompetitor;
        private TextEdit txtProductName;
        private TextEdit txtModel;
        private SimpleButton btnSearch;
        private SimpleButton btnAdd;
        private SimpleButton btnEdit;
        private SimpleButton btnDel;
        private SimpleButton btnImport;
        /// <summary>打印: the screen has no print handler, so the button is not shown.</summary>
        private SimpleButton btnPrint;
        /// <summary>导出: its handler is in another product's version of the screen (.3), so the button is not shown; the
        /// list's own export button exports (winGridViewPager1_OnStartExport).</summary>
        private SimpleButton btnExport;
        private ContextMenuStrip contextMenuStrip1;
        private WinGridViewPager winGridViewPager1;
        private SearchCondition advanceCondition;
        private string moduleName;
        private string treeConditionSql;

        // one-line helpers of FrmCompetitiveProduct.cs
        private static void AddPageChangedHandler(WinGridViewPager pager, EventHandler handler) { pager.OnPageChanged += handler; }
        private static void AddStartExportHandler(WinGridViewPager pager, EventHandler handler) { pager.OnStartExport += handler; }
        private static void AddEditSelectedHandler(WinGridViewPager pager, EventHandler handler) { pager.OnEditSelected += handler; }
        private static void AddAddNewHandler(WinGridViewPager pager, EventHandler handler) { pager.OnAddNew += handler; }
        private static void AddDeleteSelectedHandler(WinGridViewPager pager, EventHandler handler) { pager.OnDeleteSelected += handler; }
        private static void AddRefreshHandler(WinGridViewPager pager, EventHandler handler) { pager.OnRefresh += handler; }
        private static void SetAppendedMenu(WinGridViewPager pager, ContextMenuStrip menu) { pager.AppendedMenu = menu; }
        private static void SetShowExportButton(WinGridViewPager pager, bool show) { pager.ShowExportButton = show; }
        private static bool FormHasFunction(BaseDock form, string controlId) { return form.HasFunction(controlId); }
        private static void AddDataSourceChangedHandler(GridView view, EventHandler handler) { view.DataSourceChanged += handler; }
        private static void AddCustomColumnDisplayTextHandler(GridView view, CustomColumnDisplayTextEventHandler handler) { view.CustomColumnDisplayText += handler; }
        private static void AddRowCellStyleHandler(GridView view, RowCellStyleEventHandler handler) { view.RowCellStyle += handler; }
        private static void AddKeyUpHandler(Control control, KeyEventHandler handler) { control.KeyUp += handler; }
        private static void SetEnabled(Control control, bool enabled) { control.Enabled = enabled; }
        private static object GetFieldName(GridColumn column) { return column.FieldName; }
        private static bool StringEquals(string a, string b) { return a == b; }
        private static object GetRowCellValue(GridView view, int rowHandle, string fieldName) { return view.GetRowCellValue(rowHandle, fieldName); }
        private static void SetBackColor(AppearanceObject appearance, Color color) { appearance.BackColor = color; }
        private static void SetForeColor(AppearanceObject appearance, Color color) { appearance.ForeColor = color; }
        // the cell colours of the sibling product list (FrmProduct.gridView1_RowCellStyle)
        private static Color CornflowerBlueColor() { return Color.CornflowerBlue; }
        private static Color WhiteColor() { return Color.White; }
        private static Color YellowColor() { return Color.Yellow; }
        private static Color BlackColor() { return Color.Black; }
        private static Color LightGreenColor() { return Color.LightGreen; }
        private static bool TypeEquals(Type a, Type b) { return a == b; }
        private static Type GetColumnType(GridColumn column) { return column.ColumnType; }
        private static Type GetTypeFromHandle(RuntimeTypeHandle handle) { return handle.Value == IntPtr.Zero ? null : Type.GetTypeFromHandle(handle); }
        /// <summary>The token names a type in the original build's metadata; it is not resolved, so no column matches it.</summary>
        private static RuntimeTypeHandle GetTypeHandleFromToken(int token) { return default(RuntimeTypeHandle); }
        private static bool IsOnOrBefore(DateTime a, DateTime b) { return a <= b; }
        private static DateTime ToDateTime(object value) { return Convert.ToDateTime(value); }
        private static DateTime ToDateTime(string value) { return Convert.ToDateTime(value); }
        private static decimal ToDecimal(string value, decimal defaultValue) { return ConvertHelper.ToDecimal(value, defaultValue); }
        private static string GetUserFullName(string userId) { return SecurityHelper.GetUserFullName(userId); }

        /// <summary>绑定下拉列表: the combo's items from the dictionary type.</summary>
        private void wbSetCmbDataSources(ComboBoxEdit combo, string dictTypeName)
        {
            combo.BindDictItems(dictTypeName);
        }

        /// <summary>A competitor node lists that competitor's products; the root lists them all.</summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string competitorID = e.Node == null ? null : e.Node.Tag as string;
            treeConditionSql = string.IsNullOrEmpty(competitorID) ? "" : new SearchCondition().AddCondition("Competitor_ID", competitorID, SqlOperator.Equal).BuildConditionSql().Replace("Where", "");
            LoadData();
        }

        /// <summary>导入一行: a row of the import sheet (the columns of the list's export) becomes a competitive product.</summary>
        private bool ExcelData_OnDataSave(DataRow row)
        {
            CompetitiveProductInfo info = new CompetitiveProductInfo();
            CrmScreenHelper.FillFromRow(row, info);
            if (string.IsNullOrEmpty(info.ProductName))
                return false;
            info.Creator = LoginUserInfo.ID.ToString();
            info.CreateTime = DateTime.Now;
            info.Editor = info.Creator;
            info.EditTime = info.CreateTime;
            info.Dept_ID = LoginUserInfo.DeptId;
            info.Company_ID = LoginUserInfo.CompanyId;
            return BLLFactory<CompetitiveProduct>.Instance.Insert(info);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new SplitContainerControl();
            this.groupControl1 = new GroupControl();
            this.treeView1 = new TreeView();
            this.menuTree = new ContextMenuStrip(this.components);
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.cmbCompetitor = new ComboBoxEdit();
            this.txtProductName = new TextEdit();
            this.txtModel = new TextEdit();
            this.btnSearch = new SimpleButton();
            this.btnAdd = new SimpleButton();
            this.btnEdit = new SimpleButton();
            this.btnDel = new SimpleButton();
            this.btnImport = new SimpleButton();
            this.btnPrint = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.winGridViewPager1 = new WinGridViewPager();
            this.SuspendLayout();

            // competitors
            this.menuTree.Items.Add("刷新", null, delegate { InitList(); });
            this.menuTree.Items.Add(new ToolStripSeparator());
            this.menuTree.Items.Add("全部展开", null, delegate { treeView1.ExpandAll(); });
            this.menuTree.Items.Add("全部折叠", null, delegate { treeView1.CollapseAll(); });
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ContextMenuStrip = this.menuTree;
            this.treeView1.Name = "treeView1";
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            this.groupControl1.Text = "竞争对手";
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this.treeView1);

            // search fields and buttons
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Size = new Size(900, 70);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            AddItem(this.cmbCompetitor, "竞争对手", 0, 0, 220);
            AddItem(this.txtProductName, "产品名称", 220, 0, 220);
            AddItem(this.txtModel, "型号", 440, 0, 220);
            int x = 0;
            foreach (SimpleButton button in new SimpleButton[] { btnSearch, btnAdd, btnEdit, btnDel, btnImport })
            {
                AddItem(button, null, x, 30, 90);
                x += 90;
            }
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnAdd.Text = "新建";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDel.Text = "删除";
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.btnImport.Text = "导入";
            this.btnImport.Click += new EventHandler(this.btnImportFromExcel_Click);
            this.btnPrint.Text = "打印";
            this.btnPrint.Visible = false;
            this.btnExport.Text = "导出";
            this.btnExport.Visible = false;

            // the list
            this.winGridViewPager1.Dock = DockStyle.Fill;
            this.winGridViewPager1.Name = "winGridViewPager1";

            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.winGridViewPager1);
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.SplitterPosition = 200;

            this.ClientSize = new Size(1100, 600);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmCompetitiveProduct";
            this.Text = "竞争产品";
            this.ResumeLayout(false);
        }

        private void AddItem(Control control, string text, int x, int y, int width)
        {
            LayoutControlItem item = new LayoutControlItem();
            item.TextVisible = text != null;
            CrmScreenHelper.AddLayoutItem(this.layoutControl1, this.layoutControlGroup1, item, control, text ?? "", x, y, width);
        }
    }
}
