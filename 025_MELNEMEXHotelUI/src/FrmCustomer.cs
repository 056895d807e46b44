using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Pager.Entity;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmCustomer : BaseForm
    {
        private QueryEnums.DateQueryType dateQueryType;
        private int recentDays;

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmCustomer()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体装载数据
        /// <summary>
        /// 窗体装载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCustomer_Load(object sender, EventArgs e)
        {
            // The date pickers start disabled to match the unchecked chkDate. They become enabled
            // only through chkDate_CheckedChanged.
            EnableDateRange(false);
            InitDictItem();
            BindData();

            // The handlers are attached after the first BindData, so the initial load does not
            // trigger the pager's events.
            winGridViewPager1.ProgressBar = toolStripProgressBar1.ProgressBar;
            winGridViewPager1.OnPageChanged += winGridViewPager1_OnPageChanged;
            winGridViewPager1.OnStartExport += winGridViewPager1_OnStartExport;
            winGridViewPager1.OnEditSelected += winGridViewPager1_OnEditSelected;
            winGridViewPager1.OnAddNew += winGridViewPager1_OnAddNew;
            winGridViewPager1.OnRefresh += winGridViewPager1_OnRefresh;
            winGridViewPager1.OnDeleteSelected += winGridViewPager1_OnDeleteSelected;
            winGridViewPager1.AppendedMenu = contextMenuStrip1;
        }
        #endregion 窗体装载数据

        #region 窗体刷新
        /// <summary>
        /// 窗体刷新
        /// </summary>
        public override void RefreshForm()
        {
            BindData();
        }
        #endregion 窗体刷新

        #region 添加下拉菜单
        /// <summary>
        /// The lists are cleared first, so calling this again does not duplicate the source and
        /// type entries.
        /// </summary>
        private void InitDictItem()
        {
            //客户来源及客户类型下拉菜单
            cmbSource.Items.Clear();
            cmbSource.Items.AddRange(DictItemUtil.GetCustomerSource());
            cmbCustomerType.Items.Clear();
            cmbCustomerType.Items.AddRange(DictItemUtil.GetCustomerType());
        }
        #endregion 添加下拉菜单

        #region 日期范围可用状态
        private void EnableDateRange(bool enable)
        {
            dtStart.Enabled = enable;
            dtEnd.Enabled = enable;
        }
        #endregion 日期范围可用状态

        #region 日期选项切换事件
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            EnableDateRange(chkDate.Checked);
        }
        #endregion 日期选项切换事件

        #region 手动查询的事件
        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion 手动查询的事件

        #region 翻页事件
        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion 翻页事件

        #region 删除事件
        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            if (DialogResult.No == MessageUtil.ShowYesNoAndTips("您确定要删除选择的项目？"))
                return;
            // The pager passes its inner DataGridView as sender. Any other sender makes this
            // handler do nothing.
            DataGridView grid = sender as DataGridView;
            if (grid == null)
                return;
            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                // Rows are deleted one at a time by their ID cell. The grid is rebound
                // once, after all deletes.
                BLLFactory<Customer>.Instance.Delete(row.Cells["ID"].Value.ToString());
            }
            BindData();
        }
        #endregion 删除事件

        #region 编辑事件
        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            DataGridView grid = sender as DataGridView;

            if (grid == null)
                return;

            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                FrmEditCustomer dlg = new FrmEditCustomer();
                dlg.ID = row.Cells["ID"].Value.ToString();
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    BindData();
                }
                // Only the first selected row is opened for editing. The grid is rebound only when
                // the dialog returns OK.
                break;
            }
        }
        #endregion 编辑事件

        #region 添加新客人事件
        private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // The add button handler does not use its arguments, so null is passed here.
            btnAdd_Click(null, null);
        }
        #endregion 添加新客人事件

        #region 添加新注册事件
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmEditCustomer dlg = new FrmEditCustomer();

            if (DialogResult.OK != dlg.ShowDialog())
                return;

            BindData();
        }
        #endregion 添加新注册事件

        #region 导出按钮事件
        private void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            PagerInfo pagerInfo = new PagerInfo();
            // An int.MaxValue page size with page index 1 fetches every customer in one page for
            // export. The search filters are not applied.
            pagerInfo.PageSize = int.MaxValue;
            pagerInfo.CurrenetPageIndex = 1;

            winGridViewPager1.AllToExport = BLLFactory<Customer>.Instance.GetAllToDataSet(pagerInfo).Tables[0];
        }
        #endregion 导出按钮事件

        #region 查询数据
        private void BindData()
        {
            #region 添加别名解析
            // The aliases are re-applied on every bind, so each refresh and page change shows the
            // same column headers.
            winGridViewPager1.AddColumnAlias("Column1", "列1");
            winGridViewPager1.AddColumnAlias("Column2", "列2");
            winGridViewPager1.AddColumnAlias("Column3", "列3");
            winGridViewPager1.AddColumnAlias("Column4", "列4");
            winGridViewPager1.AddColumnAlias("Column5", "列5");
            winGridViewPager1.AddColumnAlias("Column6", "列6");
            winGridViewPager1.AddColumnAlias("Column7", "列7");
            winGridViewPager1.AddColumnAlias("Column8", "列8");
            winGridViewPager1.AddColumnAlias("Column9", "列9");
            winGridViewPager1.AddColumnAlias("Column10", "列10");
            winGridViewPager1.AddColumnAlias("Column11", "列11");
            winGridViewPager1.AddColumnAlias("Column12", "列12");
            #endregion 添加别名解析

            SearchCondition condition;
            string where;
            // dateQueryType starts at None, so the form opens in manual-search mode. The "recent"
            // menu items switch it away from None, and the search button switches it back.
            if (dateQueryType == QueryEnums.DateQueryType.None)
            {
                condition = new SearchCondition();
                // Every text field and combo box adds a Like condition, even when it is empty.
                // The address is placed in its own condition group, "Group1".
                condition.AddCondition("Telephone", txtFilter2.Text, SqlOperator.Like)
                    .AddCondition("Name", txtFilter1.Text, SqlOperator.Like)
                    .AddCondition("CustomerType", cmbCustomerType.Text, SqlOperator.Like)
                    .AddCondition("Source", cmbSource.Text, SqlOperator.Like)
                    .AddCondition("IDNumber", txtFilter3.Text, SqlOperator.Like)
                    .AddCondition("CompanyName", txtFilter4.Text, SqlOperator.Like)
                    .AddCondition("Note", txtFilter6.Text, SqlOperator.Like)
                    .AddCondition("Address", txtFilter5.Text, SqlOperator.Like, true, "Group1");

                if (chkDate.Checked)
                {
                    // The end date is moved forward one day, so customers dated on the chosen end
                    // day itself are included. For example, an end day of D is sent as "<= D+1".
                    condition.AddCondition("RegistrationDate", dtStart.Value.ToString("yyyy-MM-dd"), SqlOperator.MoreThanOrEqual, true)
                        .AddCondition("RegistrationDate", dtEnd.Value.AddDays(1).ToString("yyyy-MM-dd"), SqlOperator.LessThanOrEqual, true);
                }

                where = condition.BuildConditionSql(DatabaseType.SqlServer).Replace("Where", "");
                List<CustomerInfo> list = BLLFactory<Customer>.Instance.Find(where, winGridViewPager1.PagerInfo);
                winGridViewPager1.DataSource = new SortableBindingList<CustomerInfo>(list);
            }
            else
            {
                condition = new SearchCondition();
                // A recentDays of 0 means the "older than 30 days" view. Any other value means
                // "from today minus N days up to tomorrow".
                if (recentDays != 0)
                {
                    // With 10 days, the range is from today minus 10 through tomorrow, as
                    // date-only strings.
                    condition.AddCondition("RegistrationDate", DateTime.Now.AddDays(-1 * recentDays).ToString("yyyy-MM-dd"), SqlOperator.MoreThanOrEqual, true)
                        .AddCondition("RegistrationDate", DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"), SqlOperator.LessThanOrEqual, true);
                }
                else
                {
                    // Only an upper bound is set here. Every record dated on or before today minus
                    // 30 is returned.
                    condition.AddCondition("RegistrationDate", DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd"), SqlOperator.LessThanOrEqual, true);
                }

                where = condition.BuildConditionSql(DatabaseType.SqlServer).Replace("Where", "");
                winGridViewPager1.DataSource = BLLFactory<Customer>.Instance.Find(where, winGridViewPager1.PagerInfo);
            }

            winGridViewPager1.dataGridView1.Refresh();
        }
        #endregion 查询数据

        #region 选择辅助事件
        private void menuItemOption_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Return in a filter control runs a search, which also resets the mode to manual
        /// filtering.
        /// </summary>
        private void Condition_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            btnSearch_Click(null, null);
        }

        /// <summary>
        /// Each recent-days menu only sets the mode and day count. BindData then builds the
        /// date-only condition and ignores the text filters.
        /// </summary>
        private void menuRecent10_Click(object sender, EventArgs e)
        {
            dateQueryType = QueryEnums.DateQueryType.昨日全部;
            recentDays = 10;
            BindData();
        }

        private void menuRecent20_Click(object sender, EventArgs e)
        {
            dateQueryType = QueryEnums.DateQueryType.昨日全部;
            recentDays = 20;
            BindData();
        }

        private void menuRecent30_Click(object sender, EventArgs e)
        {
            dateQueryType = QueryEnums.DateQueryType.昨日全部;
            recentDays = 30;
            BindData();
        }

        private void menuRecentOld_Click(object sender, EventArgs e)
        {
            dateQueryType = QueryEnums.DateQueryType.昨日全部;
            recentDays = 0;
            BindData();
        }

        private void Condition_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            btnSearch_Click(null, null);
        }
        #endregion 选择辅助事件

        #region 查询按钮事件
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Resetting the mode here makes BindData use the text, combo and optional date-range
            // filters.
            dateQueryType = QueryEnums.DateQueryType.None;
            BindData();
        }
        #endregion 查询按钮事件
    }
}
