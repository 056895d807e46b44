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
    /// 客户投诉: the names the split files use for the screen's controls and state, the one-line helpers their
    /// scrambled calls stand for (none of the first commit's files holds them), and the designer code, which was
    /// not recovered.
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

        private WinGridViewPager O5lEFejtOal { get { return winGridViewPager1; } }
        private TreeView ck5EFdlqOYb { get { return treeView1; } }
        private LayoutControl aEuEFsJdsJy { get { return layoutControl1; } }
        private ContextMenuStrip XDEEFOEV3TC { get { return contextMenuStrip1; } }
        private TextEdit zx1EFv42m9i { get { return txtHandNo; } }
        private TextEdit FPSEFGLn4Uq { get { return txtTitle; } }
        private TextEdit dhCEHXofK5A { get { return txtContact; } }
        private TextEdit taYEFKtgdkk { get { return txtContent; } }
        private DateEdit WrIEFJBmZdR { get { return txtComplaintDate1; } }
        private DateEdit Fj3EFnT0k1r { get { return txtComplaintDate2; } }
        private ComboBoxEdit TUXEFlPjmnP { get { return txtCategory; } }
        private ComboBoxEdit OscEFBNjtUi { get { return txtStatus; } }
        private ComboBoxEdit n8iEFqHYUf7 { get { return txtUrgency; } }
        private ComboBoxEdit h3VEFVWbTYT { get { return txtChannel; } }
        private ComboBoxEdit cPuEF4JXRYu { get { return txtImportance; } }
        private ComboBoxEdit nx8EFy7D0bO { get { return txtOperator; } }
        private SimpleButton Dj4EFjNLOPg { get { return btnAdd; } }
        private SimpleButton RATEFk1RkWw { get { return btnImport; } }
        private SimpleButton DTAEFm004ja { get { return btnDelete; } }

        /// <summary>状态的颜色</summary>
        private Dictionary<string, Color> xBqEHcYdbje;
        private List<Color> eQ9EHieIwqv;
        /// <summary>模块名称 (the import template and the export file are named after it)</summary>
        private string wCIEHHZRB6q;
        /// <summary>树节点的条件</summary>
        private string ViQEHPlAo6l;
        /// <summary>高级查询的条件</summary>
        private SearchCondition grEEHFD1pG5;
        private FrmAdvanceSearch cE4EH5XeAC0;

        #region the helpers the scrambled calls stand for
        private static Color VJpa01SsEsYt3lMbHO1a() { return Color.LightBlue; }
        private static Color W4SxM1SsK2FAANbV4aWR() { return Color.LightGreen; }
        private static Color YB1EERSso03Wa5kyx51r() { return Color.Tan; }
        private static Color Kxd32wSsLLShUTo5hm7W() { return Color.LightSeaGreen; }
        private static Color m3AB11SslsjEdZ8TEWLS() { return Color.LightCoral; }
        private static Color PhSHM4SscTYHspQVyp0u() { return Color.LightCyan; }
        private static Color mmOnlQSs54hmeOZnkMWf() { return Color.Bisque; }
        private static Color JIFl0XSs9DiNehsqvLRC() { return Color.BurlyWood; }
        private static Color aanMy7SsTHaMlE44pcFu() { return Color.PaleVioletRed; }
        private static Color aRQRxISsXva67GJ8rDHk() { return Color.PaleGreen; }
        private static Color DO6jHiSseksB2i63EORA() { return Color.LightGoldenrodYellow; }
        private static Color tvmWGaSwmsJixMg86rw4() { return Color.Empty; }
        private static Color j1BIpRSwsjNgepjro2Zk() { return Color.LightCyan; }

        private static void fjecIPSsIr753V8nZBmI(WinGridViewPager pager, EventHandler handler) { pager.OnPageChanged += handler; }
        private static void nMvI55SskbaMmLflvIWN(WinGridViewPager pager, EventHandler handler) { pager.OnStartExport += handler; }
        private static void L4VbBjSstGWMGH3Wndoq(WinGridViewPager pager, EventHandler handler) { pager.OnEditSelected += handler; }
        private static void d6lFKcSsZoAxLoICwDi3(WinGridViewPager pager, EventHandler handler) { pager.OnAddNew += handler; }
        private static void o6d9eVSspQWYTbjyZELm(WinGridViewPager pager, EventHandler handler) { pager.OnDeleteSelected += handler; }
        private static void nvAX6gSs0HeslVv8QvSU(WinGridViewPager pager, EventHandler handler) { pager.OnRefresh += handler; }
        private static void r2TPKgSayPgEtIfVDPwx(WinGridViewPager pager, ContextMenuStrip menu) { pager.AppendedMenu = menu; }
        private static void MHnMbFSa2Dj46WkP53Yo(WinGridViewPager pager, bool show) { pager.ShowDeleteMenu = show; }
        private static void a8Nm3rSs4IvFxWpYSZj0(GridView view, EventHandler handler) { view.DataSourceChanged += handler; }
        private static void c1J4BQSsu4uEkHRwxptW(GridView view, CustomColumnDisplayTextEventHandler handler) { view.CustomColumnDisplayText += handler; }
        private static void DQG3x4SsMwE2P4T2QUaZ(GridView view, RowCellStyleEventHandler handler) { view.RowCellStyle += handler; }
        private static Control.ControlCollection qIorQySaxWf1tm9JgSHb(Control control) { return control.Controls; }
        private static void C6VPwkSsvLoyJtxJBrUP(Control control, KeyEventHandler handler) { control.KeyUp += handler; }
        private static void EWhPD5SwCBMrccpQFDmc(Control control, bool enabled) { control.Enabled = enabled; }
        private static bool LX2MlTSsbLCnNtTZd2Uo(BaseDock form, string functionId) { return form.HasFunction(functionId); }
        private static void B6oT2pSwhHF69evV2KEE(ComboBoxEdit combo, string dictType) { combo.BindDictItems(dictType); }

        private static bool T4dChASwnwaXOX4jRfOv(string a, string b) { return a == b; }
        private static string fBIE4eSwRPu7eqGhvX1V(GridColumn column) { return column.FieldName; }
        private static GridColumn LN2YX8SwGEfUojXgPg1l(RowCellStyleEventArgs e) { return e.Column; }
        private static int rUD4uBSwSFbWiTAdin3L(RowCellStyleEventArgs e) { return e.RowHandle; }
        private static AppearanceObject DP8TNuSwOkJLmyipMTu6(RowCellStyleEventArgs e) { return e.Appearance; }
        private static object M72PTOSwfmnw90v7FVbP(GridView view, int rowHandle, string fieldName) { return view.GetRowCellValue(rowHandle, fieldName); }
        private static bool DoSwZBSwD4SkInD2Trp4(Color a, Color b) { return a != b; }
        private static void dde9ySSwaguxwrqPQp2L(AppearanceObject appearance, Color color) { appearance.BackColor = color; }
        private static void mARpEYSwwuAmvAe9QbGV(AppearanceObject appearance, Color color) { appearance.BackColor2 = color; }

        private static GridColumn ic9x58SwUbwGFWZmvTto(CustomColumnDisplayTextEventArgs e) { return e.Column; }
        private static Type wAycPBSwAVsHjvDgHFYo(GridColumn column) { return column.ColumnType; }
        private static bool UyAN9aSwypM0KIXCZQZq(Type a, Type b) { return a == b; }
        private static object QoM3rUSwjKtl4I0Py0Q5(CustomColumnDisplayTextEventArgs e) { return e.Value; }
        private static void enVgrxSwBlyRpi6XsYOk(CustomColumnDisplayTextEventArgs e, string text) { e.DisplayText = text; }
        private static DateTime JRShR7Sw87WNky0A1wd4(object value) { return Convert.ToDateTime(value); }
        private static DateTime JvN6uNSwHi5D712ZanUZ(string value) { return Convert.ToDateTime(value); }
        private static bool iqNoO2SwJvW5pOa6k0uJ(DateTime a, DateTime b) { return a == b; }
        private static string KbwqbKSwV65iX8BLPnIZ(string userId) { return SecurityHelper.GetFullNameByID(userId); }

        private static GridColumnCollection hNhWjxSw2BtOJh0yP9ZQ(GridView view) { return view.Columns; }
        private static int M5vLcaSwx52K2myOotBU(GridColumnCollection columns) { return columns.Count; }
        private static int cmr28QSwrQOSLOMF93Dg(GridView view) { return view.RowCount; }
        private static void yTjp17SwgOqcIkG6Dp0c(GridColumn column, int width) { column.Width = width; }
        private static object goprcySwFUr5ZCmYeQPP(GridColumnCollection columns, string fieldName) { return columns.ColumnByFieldName(fieldName); }

        private static void BmMYawSU4kbfQoH4N6EP(BaseDock form, LoginUserInfo user) { form.LoginUserInfo = user; }
        private static Cache qk4olNSUpGcR5qUXwEKt() { return Cache.Instance; }
        private static object g9LALmSU0QQTIAfHiqZb(Cache cache, string key) { return cache[key]; }
        private static string a96klGSAGPcc5lFkthPG(TreeNode node) { return node.Text; }
        private static string HUTKOCSAReMA3h0LDsRJ(DictDataInfo info) { return info.Name; }
        private static string tTSJ10SAni77UfGX1PgX(DictDataInfo info) { return info.Value; }
        private static string snuXYcSAD8Z83vI4jhC3(TreeNode node) { return node.FullPath; }
        private static bool jiGrA6SAOvGMFbV0LmYv(string text, string part) { return text.Contains(part); }
        private static int U2cGO3SAayJxslua0DXy(string value) { return Convert.ToInt32(value); }
        private static void Aouhj1Sw5XPDYMOO44cF(SearchCondition condition, string fieldName, object value, SqlOperator op) { condition.AddCondition(fieldName, value, op); }
        private static string pkEafGSwTCBP5VQMBV7p(SearchCondition condition) { return condition.BuildConditionSql(); }
        private static string HIyq5rSwXoSTZsdseXZW(string text, string oldValue, string newValue) { return text.Replace(oldValue, newValue); }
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
