/*
 * Toolbar and search handlers for a customer's sell list page, working with the grid pager and the
 * page's shared record actions. The add, edit, delete, show-all, advanced-query and refresh
 * buttons forward to those actions. The advanced search dialog is created once and kept in dlg;
 * its ConditionChanged event stores the condition in advanceCondition and rebinds the grid. The
 * ship and cancel buttons read the focused row's ID, ask for confirmation, call the Sell business
 * object, rebind on success and report the result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity; 
namespace MELNEMEX.CRM.UI.CustomerPage
{
    public partial class SellControl : BasePageControl
    {
        #region 高级查询

        private void ShowAdvanceSearch(object sender, EventArgs e)
        {
            // dlg is built only on the first call and reused afterwards, so the field lists,
            // choice list and event subscription are set up once; subscribing on every open would
            // run the search handler several times per condition change.
            if (null == dlg)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = BLLFactory<Sell>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = BLLFactory<Sell>.Instance.GetColumnNameAlias();
                // Gives the Sell.CRP_State column a fixed drop-down of two labelled values in the
                // search dialog instead of free text.
                dlg.AddColumnListItem("Sell.CRP_State", new System.Collections.Generic.List<CListItem> { new CListItem("准备好了", "1"), new CListItem("已经送出", "1025") });
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(BaseControl_Search);
            }
            dlg.ShowDialog();
        }

        #endregion

        #region Base事件

        private void BaseControl_Search(SearchCondition e)
        {
            // The condition is stored in the page field before the rebind, so DataBindView runs
            // after it is set.
            advanceCondition = e;
            DataBindView();
        }

        public override void BindData(string customerID)
        {
            base.BindData(customerID);
            // The pager is reset to page 1 so a newly bound customer's list does not open on the
            // page index left from the previous customer.
            this.winGridViewPager1.PagerInfo.CurrenetPageIndex = 1;
            DataBindView();
        }


        #endregion

        #region 数据管理操作
        /// <summary>
        /// 添加数据
        /// </summary>
        private void barButtonItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Null sender and arguments are passed, so the shared record actions must not rely on
            // them.
            AddNewRecord(null, null);
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        private void barButtonItemEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditSelectedRecord(null, null);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteSelectedRecord(null, null);
        }

        #endregion

        #region 查询


        /// <summary>
        /// 全部记录
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowAllRecords(null, null);
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AdvanceQuery(null, null);
        }


        /// <summary>
        /// 刷新
        /// </summary>
        private void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshRecords(null, null);
        }
        #endregion


        #region 切换报价状态

        /// <summary>
        /// 显示/隐藏工具栏
        /// </summary>
        private void barButtonItemCancle_ItemClick(object sender, EventArgs e)
        {
            bar1.Visible = !bar1.Visible;
        }


        /// <summary>
        /// 发货
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, EventArgs e)
        {
            Object obj = this.winGridViewPager1.gridView1.GetFocusedRowCellValue("ID");
            // Returns silently when no row is focused or its ID is empty.
            if (obj == null || StringUtil.IsEmptyOrNullOrNullStr(obj.ToString())) return;
            string sellID = obj.ToString();

            // Any answer other than Yes aborts before the business call is made.
            if (DialogResult.Yes != BasePagerWin.ShowMessageBoxYesOrNo(TipInfo.SQL002)) return;

            try
            {

                bool isOk = BLLFactory<Sell>.Instance.OrderShipped(sellID, null);
                if (isOk)
                {

                    // The grid is rebound only on success; the result message is shown in both
                    // cases.
                    this.DataBindView();
                     
                }
                BasePagerWin.ShowMessageBoxInformation(isOk ? "操作成功" : "操作失败");
            }
            catch (Exception ex)
            {
                // The exception is written to the file log first, then shown with the standard
                // prefix, so a failure neither closes the page nor goes unrecorded.
                FileLogHelper.WriteFileLog(ex);
                BasePagerWin.ShowMessageBoxError(TipInfo.SQL005 + ex.Message);
            }
        }


        /// <summary>
        /// 取消下单
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, EventArgs e)
        {
            Object obj = this.winGridViewPager1.gridView1.GetFocusedRowCellValue("ID");
            if (obj == null || StringUtil.IsEmptyOrNullOrNullStr(obj.ToString())) return;
            string sellID = obj.ToString();

            if (DialogResult.Yes != BasePagerWin.ShowMessageBoxYesOrNo(TipInfo.SQL002)) return;

            try
            {

                // Same flow as shipping, but calls OrderCancel on the focused record.
                bool isOk = BLLFactory<Sell>.Instance.OrderCancel(sellID, null);
                if (isOk)
                {

                    this.DataBindView();
                  
                }
                BasePagerWin.ShowMessageBoxInformation(isOk ? "操作成功" : "操作失败");
            }
            catch (Exception ex)
            {
                FileLogHelper.WriteFileLog(ex);
                BasePagerWin.ShowMessageBoxError(TipInfo.SQL005 + ex.Message);
            }
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only for managed cleanup; base.Dispose runs in
            // every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
