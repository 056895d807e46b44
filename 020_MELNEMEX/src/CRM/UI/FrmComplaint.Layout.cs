using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户投诉: the screen's controls and state, the one-line helpers the split files call (none of the first
    /// commit's files holds them), and the designer code, which was not recovered.
    /// </summary>
    public partial class FrmComplaint
    {
        private System.ComponentModel.IContainer components;
        private WinGridViewPager winGridViewPager1;
        private TreeView treeView1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtHandNo;
        private TextEdit txtTitle;
        private TextEdit txtContact;
        private TextEdit txtContent;
        private DateEdit txtComplaintDate1;
        private DateEdit txtComplaintDate2;
        private ComboBoxEdit txtCategory;
        private ComboBoxEdit txtStatus;
        private ComboBoxEdit txtUrgency;
        private ComboBoxEdit txtChannel;
        private ComboBoxEdit txtImportance;
        private ComboBoxEdit txtOperator;
        private SimpleButton btnAdd;
        private SimpleButton btnImport;
        private SimpleButton btnDelete;
        private ContextMenuStrip contextMenuStrip1;

        /// <summary>状态的颜色</summary>
        private Dictionary<string, Color> statusColors;
        private List<Color> colorList;
        /// <summary>模块名称 (the import template and the export file are named after it)</summary>
        private string moduleName;
        /// <summary>树节点的条件</summary>
        private string treeConditionSql;
        /// <summary>高级查询的条件</summary>
        private SearchCondition advanceCondition;
        private FrmAdvanceSearch dlg;

        #region the one-line helpers the split files call
        private static Color LightBlueColor() { return Color.LightBlue; }
        private static Color LightGreenColor() { return Color.LightGreen; }
        private static Color TanColor() { return Color.Tan; }
        private static Color LightSeaGreenColor() { return Color.LightSeaGreen; }
        private static Color LightCoralColor() { return Color.LightCoral; }
        private static Color LightCyanColor() { return Color.LightCyan; }
        private static Color BisqueColor() { return Color.Bisque; }
        private static Color BurlyWoodColor() { return Color.BurlyWood; }
        private static Color PaleVioletRedColor() { return Color.PaleVioletRed; }
        private static Color PaleGreenColor() { return Color.PaleGreen; }
        private static Color LightGoldenrodYellowColor() { return Color.LightGoldenrodYellow; }
        private static Color EmptyColor() { return Color.Empty; }

        private static void AddPageChangedHandler(WinGridViewPager pager, EventHandler handler) { pager.OnPageChanged += handler; }
        private static void AddStartExportHandler(WinGridViewPager pager, EventHandler handler) { pager.OnStartExport += handler; }
        private static void AddEditSelectedHandler(WinGridViewPager pager, EventHandler handler) { pager.OnEditSelected += handler; }
        private static void AddAddNewHandler(WinGridViewPager pager, EventHandler handler) { pager.OnAddNew += handler; }
        private static void AddDeleteSelectedHandler(WinGridViewPager pager, EventHandler handler) { pager.OnDeleteSelected += handler; }
        private static void AddRefreshHandler(WinGridViewPager pager, EventHandler handler) { pager.OnRefresh += handler; }
        private static void SetAppendedMenu(WinGridViewPager pager, ContextMenuStrip menu) { pager.AppendedMenu = menu; }
        private static void SetShowDeleteMenu(WinGridViewPager pager, bool show) { pager.ShowDeleteMenu = show; }
        private static void AddDataSourceChangedHandler(GridView view, EventHandler handler) { view.DataSourceChanged += handler; }
        private static void AddCustomColumnDisplayTextHandler(GridView view, CustomColumnDisplayTextEventHandler handler) { view.CustomColumnDisplayText += handler; }
        private static void AddRowCellStyleHandler(GridView view, RowCellStyleEventHandler handler) { view.RowCellStyle += handler; }
        private static Control.ControlCollection GetChildControls(Control control) { return control.Controls; }
        private static void AddKeyUpHandler(Control control, KeyEventHandler handler) { control.KeyUp += handler; }
        private static void SetEnabled(Control control, bool enabled) { control.Enabled = enabled; }
        private static bool FormHasFunction(BaseDock form, string functionId) { return form.HasFunction(functionId); }
        private static void BindComboDictItems(ComboBoxEdit combo, string dictType) { combo.BindDictItems(dictType); }

        private static bool StringEquals(string a, string b) { return a == b; }
        private static string GetFieldName(GridColumn column) { return column.FieldName; }
        private static GridColumn GetColumn(RowCellStyleEventArgs e) { return e.Column; }
        private static int GetRowHandle(RowCellStyleEventArgs e) { return e.RowHandle; }
        private static AppearanceObject GetAppearance(RowCellStyleEventArgs e) { return e.Appearance; }
        private static object GetRowCellValue(GridView view, int rowHandle, string fieldName) { return view.GetRowCellValue(rowHandle, fieldName); }
        private static bool ColorsDiffer(Color a, Color b) { return a != b; }
        private static void SetBackColor(AppearanceObject appearance, Color color) { appearance.BackColor = color; }
        private static void SetBackColor2(AppearanceObject appearance, Color color) { appearance.BackColor2 = color; }

        private static GridColumn GetColumn(CustomColumnDisplayTextEventArgs e) { return e.Column; }
        private static Type GetColumnType(GridColumn column) { return column.ColumnType; }
        private static bool TypeEquals(Type a, Type b) { return a == b; }
        private static object GetValue(CustomColumnDisplayTextEventArgs e) { return e.Value; }
        private static void SetDisplayText(CustomColumnDisplayTextEventArgs e, string text) { e.DisplayText = text; }
        private static DateTime ToDateTime(object value) { return Convert.ToDateTime(value); }
        private static DateTime ToDateTime(string value) { return Convert.ToDateTime(value); }
        private static bool DateEquals(DateTime a, DateTime b) { return a == b; }
        private static string GetUserFullName(string userId) { return SecurityHelper.GetFullNameByID(userId); }

        private static GridColumnCollection GetColumns(GridView view) { return view.Columns; }
        private static int GetColumnCount(GridColumnCollection columns) { return columns.Count; }
        private static int GetRowCount(GridView view) { return view.RowCount; }
        private static void SetColumnWidth(GridColumn column, int width) { column.Width = width; }
        private static object ColumnByFieldName(GridColumnCollection columns, string fieldName) { return columns.ColumnByFieldName(fieldName); }

        private static void SetLoginUserInfo(BaseDock form, LoginUserInfo user) { form.LoginUserInfo = user; }
        private static Cache GetCache() { return Cache.Instance; }
        private static object GetCacheItem(Cache cache, string key) { return cache[key]; }
        private static string GetNodeText(TreeNode node) { return node.Text; }
        private static string GetDictName(DictDataInfo info) { return info.Name; }
        private static string GetDictValue(DictDataInfo info) { return info.Value; }
        private static string GetNodeFullPath(TreeNode node) { return node.FullPath; }
        private static bool TextContains(string text, string part) { return text.Contains(part); }
        private static int TextToInt(string value) { return Convert.ToInt32(value); }
        private static void AddSearchCondition(SearchCondition condition, string fieldName, object value, SqlOperator op) { condition.AddCondition(fieldName, value, op); }
        private static string BuildWhereSql(SearchCondition condition) { return condition.BuildConditionSql(); }
        private static string ReplaceText(string text, string oldValue, string newValue) { return text.Replace(oldValue, newValue); }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SplitContainerControl split = new SplitContainerControl();
            GroupControl group = new GroupControl();
            ContextMenuStrip treeMenu = new ContextMenuStrip(this.components);
            this.treeView1 = new TreeView();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.txtHandNo = new TextEdit();
            this.txtTitle = new TextEdit();
            this.txtContact = new TextEdit();
            this.txtContent = new TextEdit();
            this.txtComplaintDate1 = new DateEdit();
            this.txtComplaintDate2 = new DateEdit();
            this.txtCategory = new ComboBoxEdit();
            this.txtStatus = new ComboBoxEdit();
            this.txtUrgency = new ComboBoxEdit();
            this.txtChannel = new ComboBoxEdit();
            this.txtImportance = new ComboBoxEdit();
            this.txtOperator = new ComboBoxEdit();
            this.btnAdd = new SimpleButton();
            this.btnImport = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.winGridViewPager1 = new WinGridViewPager();
            this.SuspendLayout();

            // tree of the dictionary categories, years and operators
            treeMenu.Items.Add("刷新", null, new EventHandler(this.menuRefreshTree_Click));
            treeMenu.Items.Add("查询", null, new EventHandler(this.menuSearch_Click));
            treeMenu.Items.Add(new ToolStripSeparator());
            treeMenu.Items.Add("全部展开", null, new EventHandler(this.menuExpandAll_Click));
            treeMenu.Items.Add("全部折叠", null, new EventHandler(this.menuCollapseAll_Click));
            ImageList images = new ImageList(this.components);
            for (int i = 0; i < 12; i++)
                images.Images.Add(new Bitmap(16, 16));
            this.treeView1.ImageList = images;
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ContextMenuStrip = treeMenu;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView_AfterSelect);
            group.Text = "客户投诉分类";
            group.Dock = DockStyle.Fill;
            group.Controls.Add(this.treeView1);

            // search fields
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Size = new Size(900, 96);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            AddItem(this.txtHandNo, "编号", 0, 0);
            AddItem(this.txtTitle, "标题", 200, 0);
            AddItem(this.txtContact, "联系人", 400, 0);
            AddItem(this.txtContent, "内容", 600, 0);
            AddItem(this.txtCategory, "类别", 0, 30);
            AddItem(this.txtStatus, "状态", 200, 30);
            AddItem(this.txtUrgency, "紧急程度", 400, 30);
            AddItem(this.txtImportance, "重要程度", 600, 30);
            AddItem(this.txtChannel, "投诉渠道", 0, 60);
            AddItem(this.txtOperator, "处理人", 200, 60);
            AddItem(this.txtComplaintDate1, "投诉日期", 400, 60);
            AddItem(this.txtComplaintDate2, "至", 600, 60);

            // buttons (outside the layout, which shows every control it lays out)
            SimpleButton btnSearch = new SimpleButton();
            SimpleButton btnRefresh = new SimpleButton();
            SimpleButton btnAdvance = new SimpleButton();
            SimpleButton btnExport = new SimpleButton();
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Top;
            buttons.Height = 32;
            foreach (SimpleButton button in new SimpleButton[] { btnSearch, btnRefresh, btnAdvance, this.btnAdd, this.btnDelete, this.btnImport, btnExport })
            {
                button.Size = new Size(85, 25);
                buttons.Controls.Add(button);
            }
            btnSearch.Text = "查询";
            btnSearch.Click += new EventHandler(this.btnInti_Click);
            btnRefresh.Text = "刷新";
            btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            btnAdvance.Text = "高级查询";
            btnAdvance.Click += new EventHandler(this.ibtnAdvSearch_Click);
            this.btnAdd.Text = "新建";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnImport.Text = "导入";
            this.btnImport.Click += new EventHandler(this.btn_Import_Click);
            btnExport.Text = "导出";
            btnExport.Click += new EventHandler(this.ibtnExport_Click);

            // the list
            this.winGridViewPager1.Dock = DockStyle.Fill;
            this.winGridViewPager1.Name = "winGridViewPager1";

            split.Dock = DockStyle.Fill;
            split.SplitterPosition = 200;
            split.Panel1.Controls.Add(group);
            split.Panel2.Controls.Add(this.winGridViewPager1);
            split.Panel2.Controls.Add(buttons);
            split.Panel2.Controls.Add(this.layoutControl1);

            this.ClientSize = new Size(1100, 600);
            this.Controls.Add(split);
            this.Name = "FrmComplaint";
            this.Text = "客户投诉";
            this.ResumeLayout(false);
        }

        private void AddItem(Control control, string text, int x, int y)
        {
            CrmScreenHelper.AddLayoutItem(this.layoutControl1, this.layoutControlGroup1, new LayoutControlItem(), control, text, x, y, 200);
        }
    }
}
