/*
 * Turns user actions on the customer contact form into filters and refreshes. Selecting a tree
 * node yields either a filter string stored in PqVbcWDJrM followed by UpDate, or a call to
 * FilterCustomer. The advanced search dialog is built on first use, kept in PRebXDnotb, and sends
 * new conditions back through frmAdvSearch_ConditionChanged, which stores them in gjnGzhUanw
 * before UpDate. Loading the form and saving the tree settings dialog both rebuild the tree
 * through InitTree, and IsExpandNode decides node expansion from the e4DG8T0Vnj list.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace MELNEMEX.CRM.UI
{
	/// <summary>
	///	CustomerContact
	/// </summary>
	public partial class FrmCustomerContact : BaseDock 
	{
        #region 业务事件处理

        #region 业务处理函数

        /// <summary>
        /// 高级搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created and configured only on the first click; later clicks reopen
            // the same instance, so its fields, dropdown items and handler are set up once and the
            // dialog keeps its state between openings.
            if (PRebXDnotb == null)
            {
                PRebXDnotb = new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch();
                PRebXDnotb.FieldTypeTable = BLLFactory<Customer>.Instance.GetFieldTypeList();
                PRebXDnotb.DisplayColumns = "CustomerName,CustomerCode,CustomerType,Grade,Stage,Status,Source";
                PRebXDnotb.ColumnNameAlias = BLLFactory<Customer>.Instance.GetColumnNameAlias();

                // Each coded column gets a dropdown filled from the dictionary items of the given
                // type, so the user picks a listed value instead of typing a code.
                PRebXDnotb.AddColumnListItem("CustomerType", DictItemUtil.GetDictByDictType("客户类型"));
                PRebXDnotb.AddColumnListItem("Grade", DictItemUtil.GetDictByDictType("客户级别"));
                PRebXDnotb.AddColumnListItem("CreditStatus", DictItemUtil.GetDictByDictType("信用等级"));
                PRebXDnotb.AddColumnListItem("Stage", DictItemUtil.GetDictByDictType("客户阶段"));
                PRebXDnotb.AddColumnListItem("Status", DictItemUtil.GetDictByDictType("客户状态"));
                PRebXDnotb.AddColumnListItem("Importance", DictItemUtil.GetDictByDictType("重要级别"));
                PRebXDnotb.AddColumnListItem("IndustryType", DictItemUtil.GetDictByDictType("行业类别"));
                PRebXDnotb.AddColumnListItem("Source", DictItemUtil.GetDictByDictType("客户来源"));
                PRebXDnotb.AddColumnListItem("CompanyType", DictItemUtil.GetDictByDictType("企业类型"));
                // IsPublic has no dictionary type, so a fixed two-item list maps the choices to
                // the stored values "1" and "0".
                PRebXDnotb.AddColumnListItem("IsPublic",
                  new CListItem[] { new CListItem("是", "1"), new CListItem("否", "0") });

                // Because the handler is attached inside the null check, it is registered once;
                // attaching it on every click would run the refresh several times per change.
                PRebXDnotb.AddConditionChangedEvent(new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch.ConditionChangedEventHandler(frmAdvSearch_ConditionChanged));
            }

            PRebXDnotb.ShowDialog();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 当选择节点后，查询该节点下的所有联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeViewDepartment_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SelectNode();
        }

        /// <summary>
        /// 搜索条件改变事件
        /// </summary>
        /// <param name="cond">新条件</param>
        private void frmAdvSearch_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition cond)
        {
            // The dialog's condition goes into gjnGzhUanw and PqVbcWDJrM is left as it is before
            // UpDate runs.
            gjnGzhUanw = cond;
            UpDate();
        }

        /// <summary>
        /// 加载后响应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCustomerContact_OnloadEvent(object sender, EventArgs e)
        {
            // The designer also raises this event, so tree building, which loads data, is skipped
            // at design time.
            if (this.DesignMode)
            {
                return;
            }
            InitTree();
        }

        /// <summary>
        /// 树设置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCustomerContact_OnSettingEvent(object sender, EventArgs e)
        {
            FrmUserTreeSetting frmSetting = new FrmUserTreeSetting();
            // CurrentUser is cast to LoginUserInfo, so the cast throws if it holds another type.
            frmSetting.InitFunction((LoginUserInfo)CurrentUser, base.FunctionDict);
            frmSetting.OnUpdateEvent += new EventHandler(frmUserTreeSet_OnSaveEvent);
            frmSetting.ShowDialog();
        }

        /// <summary>
        /// 树设置保存事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmUserTreeSet_OnSaveEvent(object sender, EventArgs e)
        {
            InitTree();
        }

        #endregion

        #region 辅助函数

        /// <summary>
        /// 查询节点
        /// </summary>
        void SelectNode()
        {
            // With no node selected, PqVbcWDJrM is cleared and the grid is refreshed without a
            // node filter.
            TreeNode node = iMpbw1XqKi.SelectedNode;
            if (node == null)
            {
                PqVbcWDJrM = "";
                UpDate();
                return;
            }

            // Clears UJrbgqHW6J before any node filter is applied.
            UJrbgqHW6J.EditValue = null;
            // A non-empty Tag is used as the filter string exactly as stored and takes precedence
            // over every text-based case below.
            if (node.Tag != null && !string.IsNullOrEmpty(node.Tag.ToString()))
            {
                PqVbcWDJrM = node.Tag.ToString();
                UpDate();
                return;
            }

            // Formatting to a date-only string and parsing it back drops the time of day, leaving
            // midnight of today.
            DateTime today = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
            // DayOfWeek gives Sunday 0 through Saturday 6, and Sunday is remapped to 7 so weeks
            // run Monday to Sunday. For a Wednesday, 3 gives AddDays(-2), which is Monday. For a
            // Sunday, 7 gives AddDays(-6), which is the Monday before.
            int dayOfWeek = Convert.ToInt32(today.DayOfWeek.ToString("d"));
            if (dayOfWeek == 0)
            {
                dayOfWeek = 7;
            }
            DateTime firstDayOfWeek = today.AddDays(1 - dayOfWeek);
            DateTime lastDayOfWeek = firstDayOfWeek.AddDays(6);
            // For the 15th, AddDays(-14) gives the 1st. The last day is the first of the next
            // month minus one day.
            DateTime firstDayOfMonth = today.AddDays(1 - today.Day);
            DateTime lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);

            bool matched = false;
            SearchCondition condition = new SearchCondition();
            // Each recognized node text builds a range from start up to but excluding end on
            // CreateTime or UpdateTime. The end is the day after the last day, so times late on
            // the final day still match.
            switch (node.Text)
            {
                case "今日新增":
                    matched = true;
                    condition.AddCondition("CreateTime", today, SqlOperator.MoreThanOrEqual)
                        .AddCondition("CreateTime", today.AddDays(1), SqlOperator.LessThan);
                    break;
                case "本周新增":
                    matched = true;
                    condition.AddCondition("CreateTime", firstDayOfWeek, SqlOperator.MoreThanOrEqual)
                        .AddCondition("CreateTime", lastDayOfWeek.AddDays(1), SqlOperator.LessThan);
                    break;
                case "本月新增":
                    matched = true;
                    condition.AddCondition("CreateTime", firstDayOfMonth, SqlOperator.MoreThanOrEqual)
                        .AddCondition("CreateTime", lastDayOfMonth.AddDays(1), SqlOperator.LessThan);
                    break;
                case "上月新增":
                    matched = true;
                    // Last month runs from the first of the previous month up to but excluding the
                    // first of this month, which also covers months of differing lengths.
                    condition.AddCondition("CreateTime", firstDayOfMonth.AddMonths(-1), SqlOperator.MoreThanOrEqual)
                        .AddCondition("CreateTime", firstDayOfMonth, SqlOperator.LessThan);
                    break;
                case "今日更新":
                    matched = true;
                    condition.AddCondition("UpdateTime", today, SqlOperator.MoreThanOrEqual)
                        .AddCondition("UpdateTime", today.AddDays(1), SqlOperator.LessThan);
                    break;
                case "本周更新":
                    matched = true;
                    condition.AddCondition("UpdateTime", firstDayOfWeek, SqlOperator.MoreThanOrEqual)
                        .AddCondition("UpdateTime", lastDayOfWeek.AddDays(1), SqlOperator.LessThan);
                    break;
                case "本月更新":
                    matched = true;
                    condition.AddCondition("UpdateTime", firstDayOfMonth, SqlOperator.MoreThanOrEqual)
                        .AddCondition("UpdateTime", lastDayOfMonth.AddDays(1), SqlOperator.LessThan);
                    break;
                case "上月更新":
                    matched = true;
                    condition.AddCondition("UpdateTime", firstDayOfMonth.AddMonths(-1), SqlOperator.MoreThanOrEqual)
                        .AddCondition("UpdateTime", firstDayOfMonth, SqlOperator.LessThan);
                    break;
            }

            if (matched)
            {
                // BuildConditionSql returns the condition with a "Where" keyword; it is stripped
                // so only the condition remains. Replace is case-sensitive and removes every
                // occurrence.
                PqVbcWDJrM = condition.BuildConditionSql().Replace("Where", "");
                UpDate();
                return;
            }

            // A node with no tag, no date case and no classification text anywhere in its FullPath
            // clears the filter.
            if (node.FullPath.IndexOf("客户分类") < 0)
            {
                PqVbcWDJrM = "";
                UpDate();
                return;
            }

            // The classification root clears the filter. "全部客户" calls FilterCustomer with null,
            // and any other classification node passes its own text. Both set PrIbpBlx9m to true
            // first.
            if (node.Text == "客户分类")
            {
                PqVbcWDJrM = "";
                UpDate();
            }
            else if (node.Text == "全部客户")
            {
                PrIbpBlx9m = true;
                FilterCustomer(null);
            }
            else
            {
                PrIbpBlx9m = true;
                FilterCustomer(node.Text);
            }
        }

        /// <summary>
        /// 判断节点是否需要展开
        /// </summary>
        /// <param name="nodeName">节点名称</param>
        /// <returns></returns>
        private bool IsExpandNode(string nodeName)
        {
            bool result = false;
            // A null or empty e4DG8T0Vnj list expands every node; otherwise only nodes whose names
            // are in the list are expanded.
            if (e4DG8T0Vnj == null || e4DG8T0Vnj.Count == 0 || e4DG8T0Vnj.Contains(nodeName))
            {
                result = true;
            }
            return result;
        }

        #endregion

        #endregion
    }
}
