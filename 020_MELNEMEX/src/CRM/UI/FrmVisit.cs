/*
 * Lists visit records in a paged grid on a docked form, filtered by free text, operator, an
 * optional date range, Chinese locale and the user's organizations. The constructor fills the
 * query editors with default values and subscribes the delete-log callback, and the Load handler
 * fills the operator list that Retrieve later reads. Retrieve builds a where-clause builder, hands
 * it to the grid pager and rebinds it. The search panel can be toggled, and sell-order navigation
 * is forwarded to the customer main form held in frmMain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraLayout.Utils;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Commons;
using MELNEMEX.CRM.Model;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.Dictionary.Model;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit.API.Native;
using MELNEMEX.Order.Command;
using MELNEMEX.Dictionary.BLL;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    ///访问管理窗体
    /// </summary>
    public partial class FrmVisit : BaseDock
    {
        #region 变量

        /// <summary>
        /// 快捷菜单，所有事件触发处理程序
        /// </summary>
        private WindowsOperateCommonMenuHelper windowsManager;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmVisit()
        {
            InitializeComponent();
            this.windowsManager = new WindowsOperateCommonMenuHelper();

            #region 默认数据

            // Shows the name of the default customer attribute rather than its ID.
            customerAttributeID.Text = CommdityHelper.Instance.GetAttributeName(MELNEMEX_CRM_Enums.default_CustomerAttribute);
            visitKind.SelectedIndex = 0;
            visitType.SelectedIndex = 0;
            this.visitTime.DateTime = DateTime.Now;
            this.communicaStartTime.DateTime = DateTime.Now;
            this.communicaEndTime.DateTime = DateTime.Now;
            this.communicaStartTime.DateTime = DateTime.Now;

            #endregion

            #region  日志

            // Subscribed here so that the focused visit's ID is available to the helper each time
            // it writes a delete log.
            windowsManager.OnLogDeleteHead +=
                new WindowsOperateCommonMenuHelper.LogDeleteHandler(windowsManager_OnLogDeleteHead);
            #endregion
        }

        #endregion

        /// <summary>
        /// 查询
        /// </summary>
        protected override void Retrieve()
        {
            base.Retrieve();
            // Starts from a condition built from the trimmed filter text and the selected operator
            // code; it may be empty. This is why each date clause below adds " and " only when
            // something came before it.
            string filter = sqlDAL.getCondition(qTxtFilterCondition.Text.Trim(),operatorSelect.SelectedValue.ToString(),"");
            // Index 0 adds no date clause; indexes 1 to 3 pick the column that the begin and end
            // dates are compared with.
            switch (timeKind.SelectedIndex)
            {
                case 1:
                    // The end date is moved one day forward and compared with "<", so the whole
                    // end day is included and an end of day N gives an exclusive bound of day N+1.
                    filter += filter.Length>0? " and VisitTime>='" + timeBegin.DateTime.ToShortDateString() + "' and " +
                    "VisitTime< '" + timeEnd.DateTime.AddDays(1).ToShortDateString() + "'":
                        "VisitTime>='" + timeBegin.DateTime.ToShortDateString() + "' and " +
                    "VisitTime< '" + timeEnd.DateTime.AddDays(1).ToShortDateString() + "'";
                    break;
                case 2:
                    // Unlike the other cases, this one checks two columns: the communication must
                    // start on or after the begin date and end before the day after the end date.
                    filter +=filter.Length>0? " and CommunicaStartTime>='" + timeBegin.DateTime.ToShortDateString() + "' and " +
                    "CommunicaEndTime< '" + timeEnd.DateTime.AddDays(1).ToShortDateString() + "'":
                        "CommunicaStartTime>='" + timeBegin.DateTime.ToShortDateString() + "' and " +
                    "CommunicaEndTime< '" + timeEnd.DateTime.AddDays(1).ToShortDateString() + "'";
                    break;
                case 3:
                    filter +=filter.Length>0? " and EventEndTime>='" + timeBegin.DateTime.ToShortDateString() + "' and " +
                    "EventEndTime< '" + timeEnd.DateTime.AddDays(1).ToShortDateString() + "'":
                        "EventEndTime>='" + timeBegin.DateTime.ToShortDateString() + "' and " +
                    "EventEndTime< '" + timeEnd.DateTime.AddDays(1).ToShortDateString() + "'";
                    break;
            }


            WhereSqlClauseBuilder sqlWhere = new WhereSqlClauseBuilder();
            // Only rows for the Chinese locale are listed.
            sqlWhere.AppendItem("Visit_LCID", UIConstant.LCID_ZH_CN);

            string rhs;
            // The out value gives the organization list used below in an In clause on
            // OrganizationId.
            UserInfoUtil.IsInOrg(out rhs);
            sqlWhere.AppendItem("OrganizationId", WhereType.In, rhs);
            // The hand-built text is added as a raw item only when the operator or date parts
            // produced something.
            if (filter.Length > 0)
                sqlWhere.AppendItem(filter);

           
            try
            {
                this.WinGridViewPager1.LastFieldName = "Visit_ID";
                // The condition must be set before Rebind, because the rebind loads the grid with
                // it.
                this.WinGridViewPager1.Condition = sqlWhere;

                //重绑数据源
                this.WinGridViewPager1.Rebind();
                sqlWhere.Dispose();
            }
            catch (Exception ex)
            {
                log.Error("加载访问失败!" + ex);
                MessageBoxEx.Show("加载访问失败!" + ex);
            }
        }

       

        #region 初始化

       
        /// <summary>
        /// Fills the operator combo box on load, showing Name and storing Code, which Retrieve
        /// passes on as the operator value.
        /// </summary>
        private void FrmVisit_Load(object sender, EventArgs e)
        {
            IList<OperatorInfo> list = OperatorUtil.GetOperatorList();
            operatorSelect.DisplayMember = "Name";
            operatorSelect.ValueMember = "Code";
            operatorSelect.DataSource = list;
            // Autocomplete and the first selection are set only when at least one operator exists.
            if (list.Count > 0)
            {
                operatorSelect.SelectedIndex = 0;
                operatorSelect.AutoCompleteSource = AutoCompleteSource.ListItems;//设置自动搜索
                operatorSelect.DropDownStyle = ComboBoxStyle.DropDown;//设置该属性才能将自动搜索搜出来的数据作为下拉框数据
                operatorSelect.AutoCompleteMode = AutoCompleteMode.Suggest;
            }
        }
        #endregion

        #region 公共组件属性

        /// <summary>
        /// 判断是不是公开权限
        /// </summary>
        /// <value>公开权限判断符</value>
        public bool IsPublicAccess { get; set; }

        /// <summary>
        /// 客户窗体
        /// </summary>
        /// <value>客户窗体</value>
        public FrmMainCustomer frmMain { get; set; }
        #endregion

        #region //快捷菜单 common :增加，修改，打印，预览，删除

        #region 跳订单

        /// <summary>
        /// 跳转到订单合同窗口
        /// </summary>
        /// <param name="customerID">客户ID</param>
        /// <param name="sOrder">订单合同对象</param>
        public void sellOrderGoto(int customerID, commandSellOrder sOrder)
        {
            // The customer ID is set on the main form before the jump, so the order window opens
            // for that customer. frmMain must already be assigned.
            this.frmMain.customerID = customerID;
            this.frmMain.gotoSellOrder(sOrder);
        }
        #endregion

        #region 查询

        /// <summary>
        /// 搜索
        /// </summary>
        private void search()
        {
            // Switches the button caption between two values; any caption other than "查询框" becomes
            // "查询框". The two lines below then hide or show the query group to match the new
            // caption.
            this.btnAdd.Text = btnAdd.Text == "查询框" ? "搜索框" : "查询框";
            if (btnAdd.Text == "搜索框") layoutControlGroup1.Visibility = LayoutVisibility.Never;
            if (btnAdd.Text == "查询框") layoutControlGroup1.Visibility = LayoutVisibility.Always;
        }

        #endregion

        #region 日志
        /// <summary>
        /// 通过回调函数生成日志
        /// </summary>
        /// <param name="name">日志的name值</param>
        /// <param name="strlog">日志的log值</param>
        private void windowsManager_OnLogDeleteHead(out string name, out string strlog)
        {
            // The log name starts as "访问" and gets the focused visit appended. strlog is always
            // left empty.
            name = "访问";
            strlog = "";
            #region 【参数调用前-log参数回调】
            strlog = "";
            string strCurrentRow = "";
            // A visit is added only when the grid is enabled and a real row is focused, since
            // negative handles are not data rows.
            if (this.WinGridViewPager1 != null && this.WinGridViewPager1.Gridview.Enabled
               && this.WinGridViewPager1.Gridview.FocusedRowHandle >= 0
               )
            {
                // If the focused row has no Visit_ID, the name stays "访问" alone.
                if (WinGridViewPager1.Gridview.GetRowCellValue(
                    this.WinGridViewPager1.Gridview.FocusedRowHandle,
                    this.WinGridViewPager1.Gridview.Columns["Visit_ID"]) != null)

                    strCurrentRow = UIConstant.VISIT + "：“" +
                        WinGridViewPager1.Gridview.GetRowCellValue(
                        this.WinGridViewPager1.Gridview.FocusedRowHandle,
                        this.WinGridViewPager1.Gridview.Columns["Visit_ID"]) + "”";
            }
            #endregion

            #region 【名称传出前-Name参数回调，此参数值传出后，自动判读，并组合为一条log日志，存入log库】
            log.Info(strCurrentRow);
            // The helper joins this name into one log entry, so it must carry the visit ID.
            name += strCurrentRow;
            #endregion
        }
        #endregion
        #endregion
    }
}
