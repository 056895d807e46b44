/*
 * Sets up the grid binding, toolbar items, tree search box and pager callback. InitControl loads
 * dtSource from bllFile, copies only its schema into dtSelect, and binds dtSelect through
 * fileDataBindingSource to gridControl2, so later loads fill dtSelect instead of rebinding the
 * grid. Page_OnPageChanged stores the pager's page info and adds the security condition to it, and
 * ApplyGridDataSource passes that page info to the query.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.AttachmentDx;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.BLL;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.SecurityDx.BLL;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户档案(资料管理)
    /// </summary>
    public partial class FrmFileData : BaseDock
    {
        /// <summary>
        /// 控件初始化加载
        /// </summary>
        private void InitControl()
        {
            //设置状态
            this.gridView2.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(Common.GridViewPopShowing);
            
            //初始行集合
            dtSource = bllFile.GetUDataShimmer();

            #region 数据集
            
            //克隆结构
            this.dtSelect = dtSource.Clone();

            //绑定数据源
            this.fileDataBindingSource.DataSource = dtSelect;

            //设置绑定数据源
            this.gridControl2.DataSource = this.fileDataBindingSource;
            #endregion
        }

        #region 设置按钮状态
        /// <summary>
        /// 设置按钮状态
        /// </summary>
        private void SetBarButtonState()
        {
            // Both of these toolbar items are kept hidden on this form.
            this.barlgItemCategory.Visibility = BarItemVisibility.Never;
            this.barlgItemOtherSearch.Visibility = BarItemVisibility.Never;

            // This gives winGridViewPager1 the same grid and form that InitPager assigns, but
            // without the page-change handler.
            this.winGridViewPager1.GridView = this.gridView2;
            this.winGridViewPager1.DataForm = this;
        }
        #endregion

        #region 设置树形状态
        /// <summary>
        /// 设置树形状态
        /// </summary>
        private void SetSearchState()
        {
            // The indexes here are fixed. Button 1 must exist and is hidden, and the added glyph
            // button is at index 2 only if the editor had exactly two buttons before the Add.
            this.treetxtSearch.Properties.Buttons[1].Visible = false;
            this.treetxtSearch.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph));
            this.treetxtSearch.Properties.Buttons[2].Kind = ButtonPredefines.Glyph;
            this.treetxtSearch.Properties.Buttons[2].Image = global::CRMDx.Properties.Resources.flter;
        }
        #endregion

        #region 重写加载模块权限的方法
        /// <summary>
        /// 重写加载模块权限的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmFileData_Load(object sender, EventArgs e)
        {
            base.FormLoadResources(sender, e);
        }
        #endregion

        #region 重绘平均成交时间size
        /// <summary>
        /// 重绘平均成交时间size
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barSubItemReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Any exception from resetting control sizes is written to the log instead of
                // being shown to the user.
                ControlHelper.SetResetSize(this);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex.Message);
            }
        }
        #endregion

        #region 分页查询
        /// <summary>
        /// 响应分页控件换页
        /// </summary>
        /// <returns></returns>
        public bool Page_OnPageChanged(object sender, Pager.Entity.PagerEventArgs e)
        {
            // The page info is kept so that ApplyGridDataSource can use its paging, and
            // SecurityConditionBuilder is added to its SqlBuilderPlus so the query carries the
            // security filter.
            this.pageInfo = e.PagerInfo;
            //设置权限
            this.pageInfo.SqlBuilderPlus.AddCondition(SecurityConditionBuilder);
            return true;
        }
        #endregion

    }
}
