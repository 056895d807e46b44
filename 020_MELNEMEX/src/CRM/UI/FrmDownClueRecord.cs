/*
 * Shows clue-download records in a paged grid and lets the user create a download record, end one,
 * search and export the list. On load the buttons are disabled. PreparingStyle then loads the
 * cached column set, builds a permission-filtered search condition, refreshes the grid and
 * re-enables the buttons. downCustomer validates the counts and asks FrmTransfer for a company. It
 * rejects a second record for the same company and source, deducts the company's HeadCount, and
 * then adds the record, giving the HeadCount back if the add fails. finishDownCustomer marks a
 * record as ended, returns its DownNum to the company and subtracts it from the personnel
 * counters.
 */
using System;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using MELNEMEX.Pager.Entity;
using MELNEMEX.CRM.IBLL;
using MELNEMEX.EmailPorter.Core.Utility;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.CRM.Commons;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.UIDx.Properties;
using System.Data;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Service;
using MELNEMEX.CRM.UIDx;


namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 线索记录下载中心FrmDownClueRecord
    /// </summary>
    public partial class FrmDownClueRecord : FrmBaseContainer
    {
        
        /// <summary>
        /// 创建一个FrmDownClueRecord的实例
		/// </summary>
        public FrmDownClueRecord()
        {
            // The designer creates bgrBtns here, so the handlers below can only be attached after
            // this call.
            InitializeComponent();
            this.Load += new EventHandler(FrmDownClueRecord_Load);

            this.bgrBtns.Paint += new PaintEventHandler(bgrBtns_Paint);
            this.bgrBtns.PaintBorder = true;
        }
        #region 重载方法

        /// <summary>
        /// 重载OnInit方法
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Only forwards to the base class; it adds no behaviour of its own.
            base.OnInit(e);
        }
        /// <summary>
        /// 首次加载控制事件
        /// </summary>
        void FrmDownClueRecord_Load(object sender, EventArgs e)
        {
            // The guider drop-down is emptied on every load before the grid is prepared.
            comGuider.Properties.Items.Clear();
            // The buttons stay disabled until PreparingStyle re-enables them as its last step, so
            // an exception there leaves them off.
            ControlEnable(false);
            PreparingStyle();
        }

        private void comGuider_TextChanged(object sender, EventArgs e)
        {
            // Any change to the guider text rebuilds the search condition. A null node is passed
            // because the tree handler never reads it.
            dptDept_TreeNodeItemClick(null);
        }

        #endregion

        #region  设置按钮状态
        /// <summary>
        /// 设置控制是否可以使用
        /// </summary>
        /// <param name="bol"></param>
        private void ControlEnable(bool bol)
        {
            // All four buttons follow the flag together.
            btnAdd.Enabled =  bol;
            btnSearch.Enabled =  bol;
            btnStop.Enabled =  bol;
            btnDel.Enabled = bol;
            // Search visibility changes only when a data permission list exists; otherwise it
            // keeps its designer setting.
            if (LoginUserInfo.DataPermissionsList != null)
            {
                btnSearch.Visible = bol;
            }
        }
        /// <summary>
        /// 列表数据编辑数量状态，新增客户的时候背景为白，正常的浅黄色，当状态为失败是变色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // A row whose Editscount is null or empty gets a white cell background.
            if (gridView1.GetRowCellValue(e.RowHandle, "Editscount") == null || string.IsNullOrEmpty(gridView1.GetRowCellValue(e.RowHandle, "Editscount").ToString()))
            {
                e.Appearance.BackColor = System.Drawing.Color.White;
            }
            else if (!Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, "Editscount")).Equals(System.Drawing.Color.LightCyan)) {
                // A non-empty Editscount sets both BackColor and BackColor2 to light cyan, so a
                // gradient appearance still shows one solid colour.
                e.Appearance.BackColor = System.Drawing.Color.LightCyan;
                e.Appearance.BackColor2 = System.Drawing.Color.LightCyan;
            }
        }
        /// <summary>
        /// 列表数据格式化@
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Date cells on or before 1950/01/01 are shown blank. Convert.ToDateTime turns a null
            // value into DateTime.MinValue, so null dates blank out too.
            if (e.Column.ColumnType == typeof(System.DateTime) && Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1950/01/01"))
            {
                e.DisplayText = "";
            }
        }

        /// <summary>
        /// 准备一些格式信息，当winform加载出来之前执行
        /// </summary>
        public override void PreparingStyle()
        {
            // Column sets are cached by table name. The first open loads one through BaseBLL and
            // inserts it, and later opens reuse the cached entry.
            ColumnSet columnSet = Cache.Instance[TableName.ToString()] as ColumnSet;
            if (columnSet == null)
            {
                columnSet = new BaseBLL<DownCustomer_RecordInfo>().GetColumnSet(this.TableName.ToString());
                Cache.Instance.Insert(TableName.ToString(), columnSet);
            }
            if (this.ColumnsPermission != null)
            {
                // Except gives back a new sequence without the invisible columns, which replaces
                // DefaultColumnSetting.
                columnSet.DefaultColumnSetting = columnSet.DefaultColumnSetting.Except(this.ColumnsPermission.Invisible);
            }
            // Columns go to the pager before the condition is set and the data refreshed.
            this.gridViewPager1.ColumSet = columnSet;

            // The condition reflects the guider and company combos and the login user's data
            // permissions at this moment.
            var searchcondition = CreateSearchcondition();

            this.gridViewPager1.SearchCondition = searchcondition;

            // Only after the data has loaded are the buttons enabled again.
            this.gridViewPager1.RefreshData();
            ControlEnable(true);
        }
        #endregion

        #region  树部门权限搜索，并查询出列表数据
        /// <summary>
        /// 部门树搜索
        /// </summary>
        /// <param name="node"></param>
        private void dptDept_TreeNodeItemClick(MELNEMEX.Framework.BaseUI.TreeView.BaseTreeNode node)
        {
            // The node is ignored, and the whole condition is rebuilt from the current controls.
            // No explicit RefreshData call follows here.
            this.gridViewPager1.SearchCondition = CreateSearchcondition();//根据查询条件加载数据
        }
        /// <summary>
        /// 树部门权限搜索
        /// </summary>
        /// <returns></returns>
        private SearchCondition CreateSearchcondition()
        {
            // The variable starts as null, so the next check always creates a fresh condition.
            SearchCondition searchcondition = null;
            if (searchcondition == null)
            {
                searchcondition = SearchCondition.Create();
            }

            // The company filter applies only when both the guider and the company combos have a
            // value; a company on its own adds nothing.
            if (comGuider.EditValue != null && comCompany.EditValue != null)
            {
                searchcondition.AddCondition("Company_ID", comCompany.EditValue.ToString(), SqlOperator.Equal);
            }

            // Any "查看客户下载" entry limits rows to the operator's company. Otherwise the number of
            // "查看线索记录" entries decides the scope: 1 gives own payroll number, 2 or 3 gives own
            // company, and 4 gives no filter. Any other count, or a null UserDataPermission, also
            // adds no filter. For example, a user with three "查看线索记录" entries and no download
            // entry sees only rows with Company_ID equal to their CompanyId.
            if (LoginUserInfo.DataPermissionsList != null)
            {
                var list = LoginUserInfo.DataPermissionsList.FindAll(p => p.Operate == "查看客户下载");
                if (list.Count <= 0)
                {
                    list = LoginUserInfo.DataPermissionsList.FindAll(p => p.Operate == "查看线索记录");
                    if (LoginUserInfo.UserDataPermission != null && list.Count == 1)//配置自身;查看自己
                    {
                        searchcondition.AddCondition("Payroll_Number", LoginUserInfo.UserCode, SqlOperator.Equal);//判断操作人的员工号
                    }
                    else if (LoginUserInfo.UserDataPermission != null && list.Count == 2)//可查看本部门
                    {
                        searchcondition.AddCondition("Company_ID", LoginUserInfo.CompanyId, SqlOperator.Equal);//判断操作人的所属公司ID
                    }
                    else if (LoginUserInfo.UserDataPermission != null && list.Count == 3)//可查看本公司
                    {
                        searchcondition.AddCondition("Company_ID", LoginUserInfo.CompanyId, SqlOperator.Equal);//判断操作人的所属公司ID
                    }
                    else if (LoginUserInfo.UserDataPermission != null && list.Count == 4)//可查看全部
                    {
                    }
                }
                else
                {
                    searchcondition.AddCondition("Company_ID", LoginUserInfo.CompanyId, SqlOperator.Equal);//判断操作人的所属公司ID
                }

            }

            // The caller assigns the result to the pager; this method does not refresh anything
            // itself.
            return searchcondition;
        }
        #endregion
        #region  查询数据
        /// <summary>
        /// 客户搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Search(object sender, EventArgs e)
        {
            //过滤条件，去除左右空格
            this.txtSearch.Text = this.txtSearch.Text.Trim();
            // Percent signs are trimmed from both ends and single quotes are removed before the
            // text is used in the Like condition.
            this.txtSearch.Text = this.txtSearch.Text.Trim('%');
            this.txtSearch.Text = this.txtSearch.Text.Replace("'", "");

            // The advanced search form gets the column list, the selected field names and the
            // dictionary type table used to build its own condition.
            FrmAdvanceSearch frm = new FrmAdvanceSearch(this.ColumnInfoList, this.SelectFieldNames) { LoginUserInfo = this.LoginUserInfo, TopLevel = true, FormBorderStyle = System.Windows.Forms.FormBorderStyle.None, Dock = System.Windows.Forms.DockStyle.Fill, FieldTypeTable = DataCache.DictTypeTable };//创建用户编辑窗口的实例
            SearchCondition con = null;

            // Title Like is added only for non-empty text, and the condition is created lazily.
            if (!string.IsNullOrEmpty(this.txtSearch.Text))
            {
                if (con == null)
                {
                    con = SearchCondition.Create();
                }
                con.AddCondition("Title", this.txtSearch.Text, SqlOperator.Like);//搜索客户简称
            }
            // This is the same permission ladder as CreateSearchcondition, applied to the quick
            // condition. With empty text and no permission list, con stays null and the pager's
            // filter is cleared.
            if (LoginUserInfo.DataPermissionsList != null)
            {
                if (con == null)
                {
                    con = SearchCondition.Create();
                }
                var list = LoginUserInfo.DataPermissionsList.FindAll(p => p.Operate == "查看客户下载");
                if (list.Count <= 0)
                {
                    list = LoginUserInfo.DataPermissionsList.FindAll(p => p.Operate == "查看线索记录");
                    if (LoginUserInfo.UserDataPermission != null && list.Count == 1)//配置自身;查看自己
                    {
                        con.AddCondition("Payroll_Number", LoginUserInfo.UserCode, SqlOperator.Equal);//判断操作人的员工号
                    }
                    else if (LoginUserInfo.UserDataPermission != null && list.Count == 2)//可查看本部门
                    {
                        con.AddCondition("Company_ID", LoginUserInfo.CompanyId, SqlOperator.Equal);//判断操作人的所属公司ID
                    }
                    else if (LoginUserInfo.UserDataPermission != null && list.Count == 3)//可查看本公司
                    {
                        con.AddCondition("Company_ID", LoginUserInfo.CompanyId, SqlOperator.Equal);//判断操作人的所属公司ID
                    }
                    else if (LoginUserInfo.UserDataPermission != null && list.Count == 4)//可查看全部
                    {
                    }
                }
                else
                {
                    con.AddCondition("Company_ID", LoginUserInfo.CompanyId, SqlOperator.Equal);//判断操作人的所属公司ID
                }

            }
            // The quick condition takes effect before the advanced form opens.
            this.gridViewPager1.SearchCondition = con;

            // Each change in the advanced form replaces the pager condition with a clone of that
            // form's own condition. The Title and permission conditions built above are not merged
            // into it. This form's DialogResult is also set to Cancel.
            frm.ConditionChanged += delegate
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.gridViewPager1.SearchCondition = frm.searchCondition.Clone(); //将搜索条件指定给WinGridViewPagerUtil.
            };
            // Nothing follows the dialog, so a cancel only ends the method early.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

        }
        #endregion
        #region  新增线索记录下载操作
        /// <summary>
        /// 下载线索操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void downCustomer(object sender, EventArgs e)
        {
            // Validation guarantees both count boxes hold integers, so the Int32.Parse calls
            // further down get numeric text.
            if (this.ValidateSubmitData())
            {
                // The title joins the source text, the day count unless it is "0", and the area
                // unless the area combo still shows its placeholder. For example, source "A", days
                // "3" and the placeholder area give "A||3".
                string name = this.comSource.Text;
                if (this.txtBinDay.Text != "0")
                {
                    name += "||" + this.txtBinDay.Text;
                }
                if (this.comArea.Text != "请加载地区库")
                {
                    name += "||" + this.comArea.Text;
                }

                // FrmTransfer returns its choice in selectvalue. It is read here as
                // comma-separated company IDs.
                FrmTransfer frm = new FrmTransfer(name, "下载线索记录");
                frm.LoginUserInfo = LoginUserInfo;  //为用户控件赋值登陆用户信息
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The duplicate check matches on the first chosen company and the download
                    // source.
                    SearchCondition condition = SearchCondition.Create();

                    string strCompanyID ="";//存放公司ID用于分割成一位置元素
                    if (frm.selectvalue != "") {
                        strCompanyID = frm.selectvalue;
                        // Only the first comma-separated company ID from the transfer form is
                        // used, here, in the record and in the HeadCount update.
                        condition.AddCondition("Company_ID", frm.selectvalue.Split(new char[] { ',' })[0], SqlOperator.Equal);
                    }

                    // When no source is selected, an empty Like condition is used instead of
                    // Equal.
                    if (this.comSource.EditValue != null)//判断下载来源
                    {
                        condition.AddCondition("Source", this.comSource.EditValue.ToString(), SqlOperator.Equal);
                    }
                    else
                    {
                        condition.AddCondition("Source", "", SqlOperator.Like);
                    }

                    // Any existing row with the same company and source blocks the download and
                    // reports how many such rows exist.
                    DataTable dt = new DownCustomer_RecordBLL().QueryByCondition(condition);
                    int i = dt.Rows.Count;
                    if (i > 0)
                    {
                        MessageDxUtil.ShowError("请不要重复下载线索客户,该下载客户一共"+i+"条");
                        return;
                    }
                    else {
                        var downCustomerInfo = new DownCustomer_RecordInfo();
                        // The copy of the login user supplies PersonnelId, RealName and DeptId for
                        // the new record.
                        var user = EntityManager.NewEntity<LoginUserInfo>(LoginUserInfo);
                        // Dept_ID is assigned again further down from the copied user.
                        downCustomerInfo.Dept_ID = LoginUserInfo.DeptId;
                        // Uses the first selected company ID, or the operator's company when the
                        // transfer form returned none.
                        downCustomerInfo.Company_ID = string.IsNullOrEmpty(strCompanyID) ? LoginUserInfo.CompanyId : strCompanyID.Split(new char[] { ',' })[0];
                        downCustomerInfo.Guider = this.comGuider.Text;
                        // Guider_ID comes from a fixed name-to-ID table; a guider text not in the
                        // table leaves Guider_ID unset.
                        switch (this.comGuider.Text)
                        {
                            case "甲某":
                                downCustomerInfo.Guider_ID = "zzzz";
                                break;
                            case "乙某":
                                downCustomerInfo.Guider_ID = "zzz1";
                                break;
                            case "丙某":
                                downCustomerInfo.Guider_ID = "zzz2";
                                break;
                            case "丁某":
                                downCustomerInfo.Guider_ID = "zzz3";
                                break;
                            case "戊某":
                                downCustomerInfo.Guider_ID = "zzz4";
                                break;
                            case "己某":
                                downCustomerInfo.Guider_ID = "zzz5";
                                break;
                            case "庚某":
                                downCustomerInfo.Guider_ID = "zzz6";
                                break;
                            case "辛某":
                                downCustomerInfo.Guider_ID = "zzz7";
                                break;
                            case "壬某":
                                downCustomerInfo.Guider_ID = "zzz8";
                                break;
                            case "癸某":
                                downCustomerInfo.Guider_ID = "zzz9";
                                break;
                            case "子某":
                                downCustomerInfo.Guider_ID = "zzzw";
                                break;
                            case "丑某":
                                downCustomerInfo.Guider_ID = "zzzv";
                                break;
                            case "寅某":
                                downCustomerInfo.Guider_ID = "zzzu";
                                break;
                            default:
                                break;
                        }
                        // A null source is stored as an empty string; it would have passed the earlier
                        // check only as an empty Like.
                        downCustomerInfo.Source = Convert.ToString(this.comSource.EditValue);
                        downCustomerInfo.Title = name;
                        downCustomerInfo.Personnel_ID = user.PersonnelId;
                        downCustomerInfo.Creator = user.RealName;
                        downCustomerInfo.Dept_ID = user.DeptId;
                        // "使用中" is the active status. finishDownCustomer later replaces it with
                        // "终止下载".
                        downCustomerInfo.Status = "使用中";
                        // An empty EditsCount makes the grid paint this row white.
                        downCustomerInfo.EditsCount = "";

                        // With a day count of 0, DownNum is the combination number; otherwise it
                        // is days × 5. For example, days 3 gives 15, and days 0 with number 12
                        // gives 12.
                        if (Int32.Parse(this.txtBinDay.Text) == 0)
                        {
                            downCustomerInfo.DownNum = Int32.Parse(this.txtBinNumber.Text);
                        }
                        else
                        {
                            downCustomerInfo.DownNum = (Int32.Parse(this.txtBinDay.Text)) * 5;
                        }
                        //下载线索记录前的操作
                        if (!string.IsNullOrEmpty(strCompanyID))
                        {
                        // The company's HeadCount goes down by DownNum, the same amount
                        // returned on termination.
                        string SQL = "update Company set HeadCount=HeadCount-@1 where ID=@2";
                        // @1 is DownNum as a double and @2 is the first company ID; the return
                        // value is the count of affected rows.
                        int result = EntityManager.DbHelper.ExecuteNonQuery(SQL, Convert.ToDouble(downCustomerInfo.DownNum.ToString()), strCompanyID.Split(new char[] { ',' })[0]);
                        // A shortage is reported before the record is added, so no record
                        // is kept.
                        if (result < 1)
                        {
                            MessageDxUtil.ShowError("剩余的可用客户数不足！");
                            return;
                        }
                        }
                        // The record is written only after the HeadCount deduction has succeeded.
                        // A successful add shows a tip and reloads the grid.
                        if (EntityManager.NewEntity<DownCustomer_RecordInfo>().Add(downCustomerInfo))//添加到数据库
                        {
                            MessageDxUtil.ShowTips("线索下载成功!");
                            gridViewPager1.RefreshData();
                        }
                        else if (!string.IsNullOrEmpty(strCompanyID))
                        {
                            // A failed add returns the same DownNum to HeadCount. This happens
                            // only when a company was given, which is the same case in which it
                            // was deducted.
                            EntityManager.DbHelper.ExecuteNonQuery("update Company set HeadCount=HeadCount+@1 where ID=@2", Convert.ToDouble(downCustomerInfo.DownNum.ToString()), strCompanyID.Split(new char[] { ',' })[0]);
                        }
                        
                        // The grid reloads whether or not the add succeeded, so a success reloads
                        // it twice.
                        gridViewPager1.RefreshData();//刷新客户信息
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when both boxes parse as integers and the combination number is at
        /// least the day count. For example, 10 and 12 is rejected, while 10 and 2 passes. Focus
        /// goes back to the number box on rejection.
        /// </summary>
        private bool ValidateSubmitData()
        {
            // Both boxes must hold integers; blank or non-numeric text is rejected here.
            int binNumber, binDay;
            if (!Int32.TryParse(this.txtBinNumber.Text, out binNumber) || !Int32.TryParse(this.txtBinDay.Text, out binDay))
            {
                MessageDxUtil.ShowTips("客户组合数和天数必须为整数!");
                this.txtBinNumber.Focus();
                return false;
            }
            if (binNumber < binDay)
            {
                MessageDxUtil.ShowTips("客户组合天数大于了客户组合数!");
                this.txtBinNumber.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 组柜操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void binCustomer(object sender, EventArgs e)
        {
            // Only an empty box is rejected here; numeric checks wait for ValidateSubmitData.
            if (string.IsNullOrEmpty(this.txtBinNumber.Text))
            {
                MessageDxUtil.ShowTips("客户组合数不能为空!");
                return;
            }

            // Opens the panel where the combination number is confirmed with btnOk or cleared with
            // btnNo.
            puPanel.Visible = true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The panel closes only for a positive number; zero or a negative value leaves it
            // open.
            if (Int32.Parse(this.txtBinNumber.Text) > 0)
            {
                puPanel.Visible = false;
            }
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            // Clearing the number means binCustomer will refuse to reopen the panel until a value
            // is entered again.
            this.txtBinNumber.Text = "";
            puPanel.Visible = false;
        }

        #endregion
        #region  终止下载功能
        /// <summary>
        /// 终止下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void finishDownCustomer(object sender, EventArgs e)
        {
            // Answering No leaves every counter and record unchanged.
            if (MessageDxUtil.ShowYesNoAndTips("终止下载将返回剩余客户数，确认修改？") == DialogResult.No)
            {
                return;
            }
            // With no focused row, the ID is null and nothing happens.
            var focusedRowObj = gridView1.GetFocusedRowCellValue("ID");//选中的ID
            if (focusedRowObj != null)
            {
                // The record is reloaded from the database by ID rather than taken from the grid
                // cells.
                var editRecord = MELNEMEX.Framework.ControlUtil.EntityManager.NewEntity<DownCustomer_RecordInfo>().Find(focusedRowObj.ToString()) as DownCustomer_RecordInfo;
                if (editRecord != null)
                {
                    // A record that is already ended is refused, so its DownNum cannot be returned
                    // twice.
                    if (editRecord.Status == "终止下载")
                    {
                        MessageDxUtil.ShowTips("选中的下载线索记录已结束，请勿重复操作！");
                        return;
                    }
                    else
                    {
                        string Personnel_ID = editRecord.Personnel_ID;
                        string SQL = "select * from Personnel where ID = @1";
                        // Reads RemainingNum from the Personnel row of the record's owner. That
                        // row must exist, because Rows[0] is read directly.
                        int residue = Convert.ToInt32(EntityManager.DbHelper.ExecuteDataTable(SQL, Personnel_ID).Rows[0]["RemainingNum"].ToString()); //剩余客户数

                        //点击是会返回还没有分配客户
                        string Personnel_ID1 = editRecord.CustomerLog_ID;
                        string SQLStr = "select * from Personnel where ID = @1";
                        var dtLog = EntityManager.DbHelper.ExecuteDataTable(SQLStr, Personnel_ID1);
                        int residue1 = dtLog.Rows.Count > 0 ? Convert.ToInt32(dtLog.Rows[0]["Unedited"].ToString()) : 0; //剩余客户数
                        // result returns RemainingNum minus DownNum, so the end goes ahead only
                        // when RemainingNum is at least DownNum. For example, 20 and 15 gives 5
                        // and proceeds, while 10 and 15 gives -5 and is refused.
                        if (result(Convert.ToInt32(editRecord.DownNum.ToString()), Convert.ToInt32(residue.ToString())) >= 0)
                        {
                            // The company's HeadCount gets DownNum back, mirroring the deduction
                            // made in downCustomer.
                            if (!string.IsNullOrEmpty(editRecord.Company_ID))
                            {
                                //下载线索记录成功后的操作
                                string SQL1 = "update Company set HeadCount=HeadCount+@1 where ID=@2";
                                int result1 = EntityManager.DbHelper.ExecuteNonQuery(SQL1, Convert.ToDouble(editRecord.DownNum.ToString()), editRecord.Company_ID.Split(new char[] { ',' })[0]);
                            }
                            // Both RemainingNum and Unedited of the owner drop by the same
                            // DownNum.
                            EntityManager.DbHelper.ExecuteNonQuery("update Personnel set RemainingNum=RemainingNum-@1 , Unedited=Unedited-@2 where ID=@3", Convert.ToDouble(editRecord.DownNum.ToString()), Convert.ToDouble(editRecord.DownNum.ToString()), editRecord.Personnel_ID);

                            // The counters above are already changed before the status is saved.
                            // If Update returns false, no message is shown and those changes stay.
                            editRecord.Status = "终止下载";
                            editRecord.DebitDate = DateTime.Now;
                            if (EntityManager.NewEntity<DownCustomer_RecordInfo>().Update(editRecord))////添加到数据库
                            {
                                MessageDxUtil.ShowTips("线索下载终止！");
                            }
                        }
                        else
                        {
                            MessageDxUtil.ShowTips("线索下载终止失败！派发的线索客户量已经小于返还线索客户量！无法终止下载！");
                        }
                        // Reloads in both branches so the grid shows the current status.
                        gridViewPager1.RefreshData();
                    }
                }
            }
        }
        /// <summary>
        /// 减法运算
        /// </summary>
        /// <param name="downnum">下载数目</param>
        /// <param name="residue">剩余数</param>
        /// <returns></returns>
        public int result(int downnum, int residue)
        {
            // A negative result means the owner has fewer remaining customers than the record
            // downloaded.
            return residue - downnum;
        }

        #endregion
        #region  导出数据
        /// <summary>
        /// 客户资料导出为Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void exprotData(object sender, EventArgs e)
        {
            // RowCount counts the rows in the grid view, so an empty grid stops before the save
            // dialog opens.
            if (this.gridView1.RowCount == 0)
            {
                MessageDxUtil.ShowTips("没有数据可以导出");
                return;
            }
            // An empty path means the user cancelled the save dialog.
            String filename = FileDialogHelper.SaveExcel(Text); //提示保存excel路径
            if (string.IsNullOrEmpty(filename))
            {//点击取消
                return;
            }
            // Exports the records the pager currently holds, not a fresh query.
            DataTable dt = this.gridViewPager1.PagerInfo.Records;
            DataTable dtNew = null;
            // The Excel file is written only when the records include Company_ID; the success tip
            // and the open call follow either way.
            if (dt.Columns.Contains("Company_ID"))
            {
                //将客户数据导出Excel
                dtNew = new DownCustomer_RecordBLL().GetDownCustomer_RecordToExcel(dt);
                AsposeExcelTools.DataTableToExcel(filename, dtNew, true);
            }
            MessageDxUtil.ShowTips("导出成功: \r\n" + filename);
            FileHelper.OpenFile(filename);  //打开访问
        }
        #endregion
        
    }
}
