/*
 * Shows client companies as a tree, with each company's contact persons as children, beside a
 * paged grid of company address records that a quick-search box filters. On load the form checks a
 * named function permission, wires the pager events, builds the tree, binds the grid columns and
 * runs a first search. After that, every edit of the search text runs the search again. Page
 * changes and exports rebuild the pager condition from the same filter text, so paging and export
 * follow the active filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.CRM.IBLL;
using MELNEMEX.CRM.Model;
using MELNEMEX.Dictionary.Option;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmAddressCompany : BaseDock
    {
        #region 构造函数和属性

        public FrmAddressCompany()
        {
            InitializeComponent();
        }

        #endregion 构造函数和属性

        #region 页面事件

        private void FrmAddressBook_Load(object sender, EventArgs e)
        {
            // Without the permission the method returns before anything is wired. The tree then
            // keeps only its designer root node and the grid stays unbound.
            if (!HasFunction("客户公司通讯录管理"))
            {
                return;
            }

            pagerCompany.OnPageChanged += new EventHandler(pagerCompany_OnPageChanged);
            pagerCompany.OnStartExport += new EventHandler(pagerCompany_OnStartExport);

            LoadTreeView();

            string[] visibleFields = new string[] { "CompanyName", "请输入客户公司名称", "CompanyTypeName" };
            Dictionary<string, List<OptionItem>> cmbSource = new Dictionary<string, List<OptionItem>>();
            pagerCompany.BindGridView = new VCompanyAddress().CreateGridView(visibleFields, cmbSource, null, false, null);
            // Editing opens the detail view for the first selected row only. The grid's rows must
            // therefore carry the CompanyName, CompanyGUID and CompanyTypeGUID columns.
            pagerCompany.OnEditSelected += delegate(object sender2, EventArgs e2)
            {
                FrmAddressDetail.ShowAddressDetail("0_0_0", "客户联系人地址簿明细:" + pagerCompany.SelectedRows[0]["CompanyName"].ToString().Trim(), pagerCompany.SelectedRows[0]["CompanyName"].ToString().Trim(), pagerCompany.SelectedRows[0]["CompanyGUID"].ToString().Trim(), pagerCompany.SelectedRows[0]["CompanyTypeGUID"].ToString().Trim(), default(EditStatus));
            };

            pagerCompany.Search(txtFilterText.Text.Trim());
            txtFilterText.TextChanged += delegate
            {
                pagerCompany.Search(txtFilterText.Text.Trim());
            };
            txtFilterText.Focus();
        }

        #endregion 页面事件

        #region 方法

        #region 加载架构树

        /// <summary>
        /// 加载架构树
        /// </summary>
        private void LoadTreeView()
        {
            // This relies on the designer-created root node at index 0. Clearing its children
            // first keeps a reload from adding duplicate nodes.
            TreeNode root = tvCompany.Nodes[0];
            root.Nodes.Clear();
            //公司简称,公司客户类型GUID
            foreach (DataRow dr in DataSelect.Select("t_Company", new string[] { "CompanyGUID,CompanyShortName,CompanyTypeGUID" }, "OrderID").Rows)
            {
                TreeNode node = new TreeNode(dr[1].ToString());
                // Node names encode the level. A company named A1 becomes "A1_0_0", and its person
                // P7 becomes "A1_P7". Both nodes carry the company type GUID in Tag.
                node.Name = dr[0].ToString() + "_0_0";
                node.Tag = dr[2].ToString();
                root.Nodes.Add(node);
                // Runs one query per company, with the company GUID passed through ToSqlValue. A
                // null result leaves that company without children.
                DataTable dt2 = DataSelect.Select("t_CompanyPerson", new string[] { "PersonGUID,PersonName", "CompanyGUID=" + ConvertValue.ToSqlValue(dr[0].ToString()) + "" }, "OrderID");
                if (dt2 != null)
                {
                    foreach (DataRow dr2 in dt2.Rows)
                    {
                        TreeNode node2 = new TreeNode(dr2[1].ToString());
                        node2.Name = dr[0].ToString() + "_" + dr2[0].ToString();
                        node2.Tag = dr[2].ToString();
                        node2.ImageIndex = 2;
                        node.Nodes.Add(node2);
                    }
                }
            }
            root.Expand();
            // Selecting the root raises the AfterSelect handler wired in the designer.
            tvCompany.SelectedNode = root;
        }

        #endregion 加载架构树

        #endregion 方法

        #region Pager事件

        /// <summary>
        /// Does nothing until the pager is initialised. If it is initialised but nothing has loaded
        /// yet, it performs the same reload as a page change.
        /// </summary>
        private void pagerCompany_OnStartExport(object sender, EventArgs e)
        {
            //如果数据没有任何变化，直接处理
            if (!pagerCompany.IsInit)
            {
                return;
            }
            //如果尚未加载任何数据,就让他自动查找
            if (!pagerCompany.IsLoaded)
            {
                pagerCompany.RecordCount = 0;
                pagerCompany.IsReset = false;
                pagerCompany.Condition = pagerCompany.GetLookupCondition(txtFilterText.Text.Trim());
                pagerCompany.ShowPager();
            }
        }

        /// <summary>
        /// Pager翻页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagerCompany_OnPageChanged(object sender, EventArgs e)
        {
            // Each page turn rebuilds the condition from the current trimmed filter text before
            // redrawing.
            pagerCompany.RecordCount = 0;
            pagerCompany.IsReset = false;
            pagerCompany.Condition = pagerCompany.GetLookupCondition(txtFilterText.Text.Trim());
            pagerCompany.ShowPager();
        }

        #endregion Pager事件
}
}
