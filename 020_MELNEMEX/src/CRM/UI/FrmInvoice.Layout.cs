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
    /// 发票管理: the buttons that only the designer code declares, the one-line
    /// helpers that FrmInvoice.cs calls, and the designer code, none of which was recovered. FrmInvoice.3 (another
    /// product's invoice fields) and FrmInvoice.5 (another framework's tool-bar overrides) stay out.
    /// </summary>
    public partial class FrmInvoice
    {
        private SimpleButton btnAdd;
        private SimpleButton btnEdit;
        private SimpleButton btnImport;

        /// <summary>Stand-in for the screen's other hidden-string class: returns a placeholder naming the key, never the hidden text.</summary>
        private static class Strings
        {
            public static string nmETyQFwYq(string key) { return "#" + key; }
            public static string xiqETysMAmA(string key) { return "#" + key; }
            public static string sqETalmUhH(string key) { return "#" + key; }
        }

        // the constructor's steps
        /// <summary>The obfuscator's start-up call: nothing to do here.</summary>
        private static void lhjmrofnxnRvAebMeauW() { }
        /// <summary>The base constructor call, which C# has already made.</summary>
        private static void CallBaseConstructor(object form) { }

        // the list's handlers
        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e) { DisplayData(); }

        // one-line helpers of FrmInvoice.cs
        // the row colours of the sibling contract list (FrmContract's constructor)
        private static Color GreenColor() { return Color.Green; }
        private static Color OrangeColor() { return Color.Orange; }
        private static Color GrayColor() { return Color.Gray; }
        private static Color PinkColor() { return Color.Pink; }
        private static Color PurpleColor() { return Color.Purple; }
        private static Color RedColor() { return Color.Red; }
        private static Color SilverColor() { return Color.Silver; }
        private static Color TealColor() { return Color.Teal; }
        private static Color TomatoColor() { return Color.Tomato; }
        private static Color YellowColor() { return Color.Yellow; }
        private static Color WhiteColor() { return Color.White; }
        private static Color EmptyColor() { return Color.Empty; }
        private static Color LightCyanColor() { return Color.LightCyan; }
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
        private static GridColumnCollection GetColumns(GridView view) { return view.Columns; }
        private static int GetColumnCount(GridColumnCollection columns) { return columns.Count; }
        private static int GetRowCount(GridView view) { return view.RowCount; }
        private static object ColumnByFieldName(GridColumnCollection columns, string fieldName) { return columns.ColumnByFieldName(fieldName); }
        private static void SetColumnWidth(GridColumn column, int width) { column.Width = width; }
        private static bool StringEquals(string a, string b) { return a == b; }
        private static string GetFieldName(GridColumn column) { return column.FieldName; }
        private static GridColumn GetColumn(RowCellStyleEventArgs e) { return e.Column; }
        private static int GetRowHandle(RowCellStyleEventArgs e) { return e.RowHandle; }
        private static object GetRowCellValue(GridView view, int rowHandle, string fieldName) { return view.GetRowCellValue(rowHandle, fieldName); }
        private static bool ColorsDiffer(Color a, Color b) { return a != b; }
        private static AppearanceObject GetAppearance(RowCellStyleEventArgs e) { return e.Appearance; }
        private static void SetBackColor(AppearanceObject appearance, Color color) { appearance.BackColor = color; }
        private static void SetBackColor2(AppearanceObject appearance, Color color) { appearance.BackColor2 = color; }
        private static GridColumn GetColumn(CustomColumnDisplayTextEventArgs e) { return e.Column; }
        private static object GetValue(CustomColumnDisplayTextEventArgs e) { return e.Value; }
        private static void SetDisplayText(CustomColumnDisplayTextEventArgs e, string text) { e.DisplayText = text; }
        private static bool TypeEquals(Type a, Type b) { return a == b; }
        private static Type GetColumnType(GridColumn column) { return column.ColumnType; }
        private static Type GetTypeFromHandle(RuntimeTypeHandle handle) { return handle.Value == IntPtr.Zero ? null : Type.GetTypeFromHandle(handle); }
        /// <summary>The token names a type in the original build's metadata; it is not resolved, so no column matches it.</summary>
        private static RuntimeTypeHandle GetTypeHandleFromToken(int token) { return default(RuntimeTypeHandle); }
        private static bool IsOnOrBefore(DateTime a, DateTime b) { return a <= b; }
        private static DateTime ToDateTime(object value) { return Convert.ToDateTime(value); }
        private static DateTime ToDateTime(string value) { return Convert.ToDateTime(value); }
        private static string GetUserFullName(string userId) { return SecurityHelper.GetUserFullName(userId); }
        private static decimal ToDecimal(string value, decimal defaultValue) { return ConvertHelper.ToDecimal(value, defaultValue); }

        /// <summary>导入一行: a row of the import sheet (the columns of the list's export) becomes an invoice.</summary>
        private bool frmInvImport_OnSaveData(DataRow row)
        {
            InvoiceInfo info = new InvoiceInfo();
            CrmScreenHelper.FillFromRow(row, info);
            if (string.IsNullOrEmpty(info.Customer_ID))
                return false;
            info.Creator = LoginUserInfo.ID.ToString();
            info.CreateTime = DateTime.Now;
            info.Editor = info.Creator;
            info.EditTime = info.CreateTime;
            info.Dept_ID = LoginUserInfo.DeptId;
            info.Company_ID = LoginUserInfo.CompanyId;
            return BLLFactory<Invoice>.Instance.Insert(info);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new SplitContainerControl();
            this.groupControl1 = new GroupControl();
            this.treeView1 = new TreeView();
            this.contextMenuTree = new ContextMenuStrip(this.components);
            this.menuTreeTitle = new ToolStripMenuItem();
            this.menuTreeSeparator = new ToolStripSeparator();
            this.menuTreeItem1 = new ToolStripMenuItem();
            this.menuTreeItem2 = new ToolStripMenuItem();
            this.menuTreeItem3 = new ToolStripMenuItem();
            this.imageList1 = new ImageList(this.components);
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.txtSearch1 = new TextEdit();
            this.txtSearch2 = new TextEdit();
            this.txtSearch3 = new TextEdit();
            this.cmbSearch1 = new ComboBoxEdit();
            this.cmbSearch2 = new ComboBoxEdit();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.btnSearch = new SimpleButton();
            this.btnAdd = new SimpleButton();
            this.btnEdit = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnImport = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.btnReset = new SimpleButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.winGridViewPager1 = new WinGridViewPager();
            this.SuspendLayout();

            // types, states, years and numbers of the invoices
            this.menuTreeTitle.Text = "刷新树";
            this.menuTreeTitle.Click += new EventHandler(this.menuRefreshTree_Click);
            this.menuTreeItem1.Text = "全部展开";
            this.menuTreeItem1.Click += new EventHandler(this.menuExpandAll_Click);
            this.menuTreeItem2.Text = "全部折叠";
            this.menuTreeItem2.Click += new EventHandler(this.menuCollapseAll_Click);
            this.menuTreeItem3.Text = "刷新数据";
            this.menuTreeItem3.Click += new EventHandler(this.menuRefreshData_Click);
            this.contextMenuTree.Items.AddRange(new ToolStripItem[] { this.menuTreeTitle, this.menuTreeItem3, this.menuTreeSeparator, this.menuTreeItem1, this.menuTreeItem2 });
            this.imageList1.ImageSize = new Size(16, 16);
            for (int i = 0; i < 12; i++)
                this.imageList1.Images.Add(new Bitmap(16, 16));
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.ContextMenuStrip = this.contextMenuTree;
            this.treeView1.Name = "treeView1";
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.tvCategoryInfo_AfterSelect);
            this.groupControl1.Text = "发票分类";
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this.treeView1);

            // search fields (the fields they search are hidden strings, so they have no caption) and buttons
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Size = new Size(900, 70);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            AddItem(this.layoutControlItem1, this.txtSearch1, 0, 0, 170);
            AddItem(this.layoutControlItem2, this.txtSearch2, 170, 0, 170);
            AddItem(this.layoutControlItem3, this.txtSearch3, 340, 0, 170);
            AddItem(this.layoutControlItem4, this.cmbSearch1, 510, 0, 170);
            AddItem(this.layoutControlItem5, this.cmbSearch2, 680, 0, 170);
            int x = 0;
            foreach (SimpleButton button in new SimpleButton[] { btnSearch, btnAdd, btnEdit, btnDelete, btnImport })
            {
                AddItem(new LayoutControlItem(), button, x, 30, 90);
                x += 90;
            }
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnAdd.Text = "新建";
            this.btnAdd.Click += new EventHandler(this.BtnAdd_ItemClick);
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new EventHandler(this.BtnEdit_ItemClick);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.BtnDelete_ItemClick);
            this.btnImport.Text = "导入";
            this.btnImport.Click += new EventHandler(this.btnImport_ItemClick);
            // their handlers are in another product's version of the screen (.3), so they are not shown; the list's
            // own export button exports (winGridViewPager1_OnStartExport)
            this.btnExport.Visible = false;
            this.btnReset.Visible = false;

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
            this.Name = "FrmInvoice";
            this.Text = "发票管理";
            this.ResumeLayout(false);
        }

        private void AddItem(LayoutControlItem item, Control control, int x, int y, int width)
        {
            item.TextVisible = false;
            CrmScreenHelper.AddLayoutItem(this.layoutControl1, this.layoutControlGroup1, item, control, item.Text, x, y, width);
        }
    }
}
