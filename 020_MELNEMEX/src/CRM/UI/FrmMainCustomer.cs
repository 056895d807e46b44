using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI.CustomerPage;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户关系管理主窗体: the customers, searched and paged, with the pages of the focused customer below them
    /// (one tab per "TAB70" node of the system tree, each a CustomerPage control created by the class name the
    /// node holds). customerID is the customer shown; gotoSellOrder brings its sales-order page forward.
    /// </summary>
    public partial class FrmMainCustomer : BaseDock
    {
        private const string TabCategory = "TAB70";
        private const string SellOrderPage = "SellControl";
        private const string PageSettingCategory = "客户选项卡";

        private SplitContainer splitContainer1;
        private PanelControl panelSearch;
        private LabelControl lblSearch;
        private TextEdit txtSearch;
        private SimpleButton btnSearch;
        private SimpleButton btnImport;
        private SimpleButton btnAddNew;
        private SimpleButton btnPageSetting;
        private WinGridViewPager winGridViewPager1;
        private XtraTabControl xtraTabControl1;
        private string customerId;

        public FrmMainCustomer()
        {
            InitializeComponent();

            winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnPageChanged);
            winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            winGridViewPager1.OnDeleteSelected += new EventHandler(winGridViewPager1_OnDeleteSelected);
            winGridViewPager1.OnAddNew += new EventHandler(btnAddNew_Click);
            winGridViewPager1.OnEditSelected += new EventHandler(winGridViewPager1_OnEditSelected);
            winGridViewPager1.gridView1.FocusedRowChanged += delegate { ShowFocusedCustomer(); };
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.panelSearch = new PanelControl();
            this.lblSearch = new LabelControl();
            this.txtSearch = new TextEdit();
            this.btnSearch = new SimpleButton();
            this.btnImport = new SimpleButton();
            this.btnAddNew = new SimpleButton();
            this.btnPageSetting = new SimpleButton();
            this.winGridViewPager1 = new WinGridViewPager();
            this.xtraTabControl1 = new XtraTabControl();
            this.SuspendLayout();

            this.lblSearch.Text = "客户名称/编号/电话";
            this.lblSearch.Location = new Point(8, 11);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Location = new Point(130, 8);
            this.txtSearch.Size = new Size(220, 21);
            this.txtSearch.KeyUp += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) BindData(); };
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.Location = new Point(360, 6);
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.Click += delegate { winGridViewPager1.PagerInfo.CurrenetPageIndex = 1; BindData(); };
            this.btnImport.Name = "btnImport";
            this.btnImport.Text = "导入(&I)";
            this.btnImport.Location = new Point(441, 6);
            this.btnImport.Size = new Size(75, 23);
            this.btnImport.Click += new EventHandler(btnImport_Click);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Text = "新建(&N)";
            this.btnAddNew.Location = new Point(522, 6);
            this.btnAddNew.Size = new Size(75, 23);
            this.btnAddNew.Click += new EventHandler(btnAddNew_Click);
            this.btnPageSetting.Name = "btnPageSetting";
            this.btnPageSetting.Text = "选项卡设置";
            this.btnPageSetting.Location = new Point(603, 6);
            this.btnPageSetting.Size = new Size(90, 23);
            this.btnPageSetting.Click += new EventHandler(btnPageSetting_Click);
            this.panelSearch.Dock = DockStyle.Top;
            this.panelSearch.Height = 36;
            this.panelSearch.Controls.Add(this.lblSearch);
            this.panelSearch.Controls.Add(this.txtSearch);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.btnImport);
            this.panelSearch.Controls.Add(this.btnAddNew);
            this.panelSearch.Controls.Add(this.btnPageSetting);

            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Dock = DockStyle.Fill;

            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.Panel1.Controls.Add(this.winGridViewPager1);
            this.splitContainer1.Panel1.Controls.Add(this.panelSearch);
            this.splitContainer1.Panel2.Controls.Add(this.xtraTabControl1);

            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmMainCustomer";
            this.Text = "客户关系管理";
            this.ResumeLayout(false);
        }

        /// <summary>当前客户的ID: setting it shows that customer's pages.</summary>
        public string customerID
        {
            get { return customerId; }
            set
            {
                customerId = value;
                foreach (XtraTabPage page in xtraTabControl1.TabPages)
                {
                    foreach (Control control in page.Controls)
                    {
                        IPageApply pageApply = control as IPageApply;
                        if (pageApply != null && !string.IsNullOrEmpty(value))
                            pageApply.ApplyData(value);
                    }
                }
            }
        }

        /// <summary>转到当前客户的销售订单页面</summary>
        public void gotoSellOrder(object sellOrder)
        {
            foreach (XtraTabPage page in xtraTabControl1.TabPages)
            {
                if (page.Name == SellOrderPage)
                {
                    xtraTabControl1.SelectedTabPage = page;
                    return;
                }
            }
        }

        public override void FormOnLoad()
        {
            if (FunctionDict == null && LoginUserInfo != null)
                FunctionDict = GetUserFunctions(LoginUserInfo);
            CreateTab();
            BindData();
        }

        /// <summary>
        /// 当前用户的功能 (control ID to name), when the opener gave none: the functions the user's roles hold in
        /// this system, which decide the buttons the customer pages enable.
        /// </summary>
        internal static Dictionary<string, string> GetUserFunctions(LoginUserInfo user)
        {
            int userId;
            if (!int.TryParse(user.ID, out userId))
                return new Dictionary<string, string>();
            return BLLFactory<MELNEMEX.Security.BLL.Function>.Instance.GetFunctionDictByUser(userId, new AppConfig().AppConfigGet("SystemType"));
        }

        /// <summary>
        /// One tab per TAB70 node, holding the CustomerPage control the node names; the user's page setting
        /// (客户选项卡), when there is one, leaves out the pages not chosen.
        /// </summary>
        private void CreateTab()
        {
            xtraTabControl1.TabPages.Clear();
            List<string> chosen = LoginUserInfo == null ? new List<string>()
                : BLLFactory<UserTreeSetting>.Instance.GetTreeSetting(PageSettingCategory, LoginUserInfo.ID);
            foreach (SystemTreeNodeInfo node in BLLFactory<SystemTree>.Instance.GetTree(TabCategory))
            {
                if (!node.Visible || (chosen.Count > 0 && !chosen.Contains(node.ID)))
                    continue;
                XtraTabPage page = new XtraTabPage();
                page.Name = node.SpecialTag;
                page.Text = node.TreeName;
                BasePageControl control = null;
                try
                {
                    control = Assembly.GetExecutingAssembly().CreateInstance("MELNEMEX.CRM.UI.CustomerPage." + node.SpecialTag) as BasePageControl;
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                }
                if (control != null)
                {
                    control.InitFunction(LoginUserInfo, FunctionDict);
                    control.Dock = DockStyle.Fill;
                    page.Controls.Add(control);
                }
                xtraTabControl1.TabPages.Add(page);
            }
        }

        private string GetConditionSql()
        {
            SearchCondition condition = new SearchCondition();
            string text = txtSearch.Text.Trim();
            condition.AddCondition("Name", text, SqlOperator.Like, true, "search");
            condition.AddCondition("HandNo", text, SqlOperator.Like, true, "search");
            condition.AddCondition("Telephone", text, SqlOperator.Like, true, "search");
            condition.AddCondition("Deleted", 0, SqlOperator.Equal);
            return condition.BuildConditionSql();
        }

        private void BindData()
        {
            winGridViewPager1.DisplayColumns = "HandNo,Name,SimpleName,CustomerType,Grade,Province,City,Telephone,Contact,ContactMobile,Address";
            winGridViewPager1.ColumnNameAlias = BLLFactory<Customer>.Instance.GetColumnNameAlias();
            List<CustomerInfo> list = BLLFactory<Customer>.Instance.FindWithPager(GetConditionSql(), winGridViewPager1.PagerInfo);
            winGridViewPager1.DataSource = new SortableBindingList<CustomerInfo>(list);
            winGridViewPager1.PrintTitle = "客户信息";
            ShowFocusedCustomer();
        }

        private void ShowFocusedCustomer()
        {
            string id = winGridViewPager1.gridView1.GetFocusedRowCellValue("ID") as string;
            if (!string.IsNullOrEmpty(id) && id != customerId)
                customerID = id;
        }

        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的客户么？") == DialogResult.No)
                return;
            foreach (int row in winGridViewPager1.gridView1.GetSelectedRows())
            {
                string id = winGridViewPager1.gridView1.GetRowCellValue(row, "ID") as string;
                if (!string.IsNullOrEmpty(id))
                    BLLFactory<Customer>.Instance.SetDeletedFlag(id);
            }
            BindData();
        }

        /// <summary>新建客户 (客户资料)</summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmEditCustomer dlg = new FrmEditCustomer();
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.OnDataSaved += delegate { BindData(); };
            dlg.ShowDialog();
        }

        /// <summary>编辑客户: the focused customer, with the page's customers for the dialog's navigator.</summary>
        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            string id = winGridViewPager1.gridView1.GetFocusedRowCellValue("ID") as string;
            if (string.IsNullOrEmpty(id))
                return;
            List<string> idList = new List<string>();
            for (int i = 0; i < winGridViewPager1.gridView1.RowCount; i++)
                idList.Add(winGridViewPager1.gridView1.GetRowCellValue(i, "ID") as string);
            FrmEditCustomer dlg = new FrmEditCustomer();
            dlg.ID = id;
            dlg.IDList = idList;
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.OnDataSaved += delegate { BindData(); };
            dlg.ShowDialog();
        }

        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            winGridViewPager1.AllToExport = BLLFactory<Customer>.Instance.Find(GetConditionSql());
        }

        /// <summary>客户选项卡设置: saving it builds the pages again.</summary>
        private void btnPageSetting_Click(object sender, EventArgs e)
        {
            CustomerPageSetting dlg = new CustomerPageSetting();
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            dlg.OnDataSaved += delegate
            {
                CreateTab();
                string id = customerId;
                customerId = null;
                customerID = id;
            };
            dlg.ShowDialog();
        }

        /// <summary>导入客户资料: each row of the sheet becomes a customer.</summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate("客户资料-模板.xls", System.IO.Path.Combine(Application.StartupPath, "Template", "客户资料-模板.xls"));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            dlg.OnRefreshData += delegate { BindData(); };
            dlg.ShowDialog();
        }

        private bool ExcelData_OnDataSave(DataRow dr)
        {
            CustomerInfo info = new CustomerInfo();
            info.HandNo = Cell(dr, "客户编号");
            info.Name = Cell(dr, "客户名称");
            if (string.IsNullOrEmpty(info.Name))
                return false;
            info.SimpleName = Cell(dr, "简称");
            info.CustomerType = Cell(dr, "客户类型");
            info.Grade = Cell(dr, "客户级别");
            info.Province = Cell(dr, "省份");
            info.City = Cell(dr, "城市");
            info.Address = Cell(dr, "地址");
            info.Telephone = Cell(dr, "电话");
            info.Contact = Cell(dr, "联系人");
            info.ContactMobile = Cell(dr, "联系人手机");
            info.Email = Cell(dr, "电子邮件");
            info.Note = Cell(dr, "备注");
            info.OwnerUser = LoginUserInfo == null ? null : LoginUserInfo.ID;
            info.Creator = info.OwnerUser;
            info.Editor = info.OwnerUser;
            info.CurrentLoginUserId = info.OwnerUser;
            if (LoginUserInfo != null)
            {
                info.Dept_ID = LoginUserInfo.DeptId;
                info.Company_ID = LoginUserInfo.CompanyId;
            }
            return BLLFactory<Customer>.Instance.Insert(info);
        }

        private static string Cell(DataRow dr, string column)
        {
            return dr.Table.Columns.Contains(column) && dr[column] != DBNull.Value ? dr[column].ToString().Trim() : "";
        }
    }
}
