/*
 * A personnel picker used when a customer is moved to someone else; the chosen row goes back to
 * the caller in ReturnDataRow. PreparingStyle builds the personnel filter from the department
 * combo, the login user's permissions, the checkboxes and the customer's current owner, and then
 * reloads the grid. It runs from the constructor, on Load, on department text changes and on tree
 * clicks. ok checks the choice, blocks earlier handlers for move type "2", sets the receiver's
 * RemainingNum to "20" for types "2" and "4", and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Commons;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UIDx.Properties;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Security.BLL;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户移交FrmShiftTransaction
    /// </summary>
    public partial class FrmShiftTransaction : XtraForm
    {
        /// <summary>
        /// 创建一个FrmShiftTransaction的实例
        /// </summary>
        public FrmShiftTransaction(CustomerInfo customerInfo, string moveType)
        {
            InitializeComponent();
            this.customerInfo = customerInfo;
            this.MoveType = moveType;
            // Every change of the department text rebuilds the condition and reloads the grid.
            this.comDept.TextChanged += (t, e) => { PreparingStyle(); };
            // This first call runs inside the constructor, before a caller can assign
            // LoginUserInfo through the property initializer, so the load runs it again with it set.
            PreparingStyle();
            this.Load += (t, e) => { PreparingStyle(); };

        }
        /// <summary>
        /// 客户
        /// </summary>
        private CustomerInfo customerInfo;
        /// <summary>
        /// 移交类型
        /// </summary>
        public string MoveType { get; set; }

        /// <summary>
        /// 返回的数据行
        /// </summary>
        public DataRow ReturnDataRow { get; set; }

        /// <summary>
        /// 登陆人员信息
        /// </summary>
        public LoginUserInfo LoginUserInfo { get; set; }

        /// <summary>
        /// Set on the first PreparingStyle call; ok and gridView_Click use it to read the focused
        /// row.
        /// </summary>
        WinGridViewPager gvp;

        /// <summary>
        /// 准备一些格式信息，当winform加载出来之前执行
        /// </summary>
        public void PreparingStyle()
        {
            // The personnel column set is cached under the Personnel_Main table name.
            ColumnSet columnSet = Cache.Instance[TableNames.Personnel_Main.ToString()] as ColumnSet;
            if (columnSet == null)
            {
                columnSet = new BaseBLL<PersonnelInfo>().GetColumnSet(TableNames.Personnel_Main.ToString());
                Cache.Instance.Insert(TableNames.Personnel_Main.ToString(), columnSet);
            }
            this.gridViewPager1.ColumSet = columnSet;

            var condition = SearchCondition.Create();

            // With no department selected, an empty Like is used instead of Equal.
            if (comDept.EditValue != null)//判断借出室
            {
                condition.AddCondition("DeptName", this.comDept.EditValue.ToString(), SqlOperator.Equal);
            }
            else {
                condition.AddCondition("DeptName", "", SqlOperator.Like);
            }

            // Permissions are skipped while LoginUserInfo is null, as in the constructor's call.
            if (this.LoginUserInfo != null && this.LoginUserInfo.DataPermissionsList != null && this.LoginUserInfo.DataPermissionsList.Count > 0)
            {
                // When the user has no "新增客户" entry, or the customer has no Sponsor, the count of
                // "客户移交" entries picks the scope. A count of 1 gives own company, 2 gives the
                // Sponsor's company or own company, and anything else gives no filter. With both
                // "新增客户" and a Sponsor, the operator's own company is used.
                var list = LoginUserInfo.DataPermissionsList.FindAll(p => p.Operate == "新增客户");//判断检查当前客户是否新增客户
                if (list.Count <= 0||customerInfo.Sponsor==null)
                {
                    list = LoginUserInfo.DataPermissionsList.FindAll(p => p.Operate == "客户移交");
                    if (LoginUserInfo.UserDataPermission != null && list.Count == 1)//配置自身 查看同部门
                    {
                        {
                            condition.AddCondition("Company_ID", this.LoginUserInfo.CompanyId, SqlOperator.Equal);//判断操作人的所属公司ID
                        }
                    }
                    else if (LoginUserInfo.UserDataPermission != null && list.Count == 2)//可以查看本公司
                    {
                        // Sponsor is read as '|'-separated text with the company ID in the second
                        // field; with no Sponsor the operator's own company is used.
                        condition.AddCondition("Company_ID", customerInfo.Sponsor != null ? customerInfo.Sponsor.Split('|')[1] : this.LoginUserInfo.CompanyId, SqlOperator.Equal);
                    }
                    else//可以查看全部
                    {
                    }
                }
                else {
                    condition.AddCondition("Company_ID", this.LoginUserInfo.CompanyId, SqlOperator.Equal);//判断操作人的所属公司ID
                }

                
            }

            var personnelInfoBll = new PersonnelBLL();
            // Each checked box adds its flag column equal to "1". The on-job box instead adds
            // Status equal to "3".
            if (cbxIsJob.CheckState == CheckState.Checked)
            {
                condition.AddCondition("IsJob", "1", SqlOperator.Equal);
            }
            if (cbxIsShiftPermit.CheckState == CheckState.Checked)
            {
                condition.AddCondition("IsShiftPermit", "1", SqlOperator.Equal);
            }
            if (cbxIsReceivePermit.CheckState == CheckState.Checked)
            {
                condition.AddCondition("IsReceivePermit", "1", SqlOperator.Equal);
            }
            if (cbxIsFollowPermit.CheckState == CheckState.Checked)
            {
                condition.AddCondition("IsFollowPermit", "1", SqlOperator.Equal);
            }
            if (cbxIsOnJob.CheckState == CheckState.Checked)
            {
                condition.AddCondition("Status", "3", SqlOperator.Equal);
            }
            if (true)
            {
                // The current owner is always excluded; a null Belong is compared as an empty
                // string.
                condition.AddCondition("Personnel_ID", customerInfo.Belong ?? "", SqlOperator.NotEqual);
            }
            this.gridViewPager1.SearchCondition = condition;

            this.gridViewPager1.RefreshData();

            // The cast and the double-click hook happen only once, however often PreparingStyle
            // reruns.
            if (gvp == null)
            {
                gvp = (WinGridViewPager)gridViewPager1;
                gvp.GridView.DoubleClick += (sender, e) => { ok(sender, e); };
            }
        }

        private void dptDept_TreeNodeItemClick(MELNEMEX.Framework.BaseUI.TreeView.BaseTreeNode node)
        {
            // A tree click just reruns the full filter and reload.
            PreparingStyle();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //单击
        private void gridView_Click(object sender, EventArgs e)
        {
            var dataRow = gvp.GridView.GetDataRow(gvp.GridView.FocusedRowHandle);

        }
        //双击
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            ok(sender, e);
        }
        //添加
        private void ok(object sender,EventArgs e)
        {
            // Choosing the customer's current owner by display text is refused.
            if (gvp.GridView.GetFocusedRowCellDisplayText("Personnel_ID") == customerInfo.Belong)
            {
                MessageDxUtil.ShowTips("移交人员不能选择客户负责人");
                return;
            }

            // With no focused row, the method returns without setting DialogResult, so the dialog
            // stays open.
            ReturnDataRow = gvp.GridView.GetDataRow(gvp.GridView.FocusedRowHandle);
            if (ReturnDataRow == null)
            {
                return;
            }
            // For move type "2", any history row whose Transfer_ID matches the chosen person
            // blocks the choice.
            if (MoveType == "2")//暂时释放客户
            {
                DataTable customerLogList = new CustomerLogHistoryBLL().GetCustomerLogHistoryByCID(customerInfo.ID, MoveType);
                if (customerLogList != null && customerLogList.Rows.Count > 0)
                {
                    foreach (DataRow dr in customerLogList.Rows)
                    {
                        if (dr["Transfer_ID"].ToString().Equals(ReturnDataRow["Personnel_ID"].ToString()))
                        {
                            MessageDxUtil.ShowTips("不能移交客户给之前的负责人，请重新选择移交人员！");
                            return;
                        }
                    }
                }
            }
           
            // For types "4" and "2", the receiver's RemainingNum is overwritten with "20" rather
            // than increased.
            if (MoveType == "4" || MoveType == "2")//客户退回和暂时释放客户共用已有客户
            {
                //给接受人添加20个可分配客户
                var personnelInfo = new PersonnelBLL().Find(ReturnDataRow["Personnel_ID"].ToString());
                if (personnelInfo != null)
                {
                    personnelInfo.RemainingNum = "20";
                    new PersonnelBLL().Update(personnelInfo);
                }
            }
                // Setting DialogResult closes a modal dialog; the caller then reads ReturnDataRow.
                this.DialogResult = DialogResult.OK;
           
        }
    }
}
