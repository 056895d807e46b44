/*
 * Lists customer follow-up records in a docked paged grid. The user can search, open a record for
 * editing and delete the selected rows. Loading sets the button states, applies the cached column
 * set without invisible columns, and leaves the rest of the preparation to the base class. Both
 * double-click and Edit open FrmFollowAdd for the first selected row and reload the grid after OK.
 * Del deletes the selected rows one at a time and stops at the first failure.
 */
using System;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.CRM.Commons;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UIDx.Properties;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.EmailPorter.Core;
using MELNEMEX.EmailPorter.Core.Utility;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Security.Service;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户跟进FrmFollow
    /// </summary>
    public partial class FrmFollow : BaseDock
    {
        
        /// <summary>
        /// 创建一个FrmFollow的实例
		/// </summary>
        public FrmFollow()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmFollow_Load);
            // Pressing Enter in the page-size box applies the typed size through SetPageSize.
            this.cmbPageSize.KeyUp += (t, e) => { if (e.KeyCode == System.Windows.Forms.Keys.Enter) { SetPageSize(); } };
        }
        #region 重载方法

        /// <summary>
        /// 重载OnInit方法
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }
        /// <summary>
        /// 首次加载控制事件
        /// </summary>
        void FrmFollow_Load(object sender, EventArgs e)
        {
            // Buttons are set before PreparingStyle runs.
            ControlEnable(false);
            PreparingStyle();
        }

        #endregion

        #region  设置按钮状态
        /// <summary>
        /// 设置控制是否可以使用
        /// </summary>
        /// <param name="bol"></param>
        private void ControlEnable(bool bol)
        {
            // Edit, delete and search take the flag, and Add takes its opposite. At load, with
            // false, only Add is enabled.
            btnAdd.Enabled = !(btnEdit.Enabled = btnDel.Enabled = btnSearch.Enabled = bol);
        }
        /// <summary>
        /// 列表数据编辑数量状态，新增客户的时候背景为白，正常的浅黄色，当状态为失败是变色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // A null or empty Editscount gives a white background.
            if (gridView1.GetRowCellValue(e.RowHandle, "Editscount") == null || string.IsNullOrEmpty(gridView1.GetRowCellValue(e.RowHandle, "Editscount").ToString()))
            {
                e.Appearance.BackColor = System.Drawing.Color.White;
            }
            else if (!Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, "Editscount")).Equals(System.Drawing.Color.LightCyan))
            {
                // Any non-empty Editscount colours both gradient ends light cyan.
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
            // Dates up to 1950/01/01 display blank, including nulls, which Convert.ToDateTime
            // turns into DateTime.MinValue.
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
            // The column set is looked up by table name and cached after the first load.
            ColumnSet columnSet = Cache.Instance[TableName.ToString()] as ColumnSet;
            if (columnSet == null)
            {
                columnSet = new BaseBLL<FollowInfo>().GetColumnSet(this.TableName.ToString());
                Cache.Instance.Insert(TableName.ToString(), columnSet);
            }
            if (this.ColumnsPermission != null)
            {
                // Except returns a new sequence, which replaces DefaultColumnSetting so the
                // invisible columns are not passed to the pager.
                columnSet.DefaultColumnSetting = columnSet.DefaultColumnSetting.Except(this.ColumnsPermission.Invisible);
            }
            this.gridViewPager1.ColumSet = columnSet;
            // The base class carries on with the rest of the preparation after the column set has
            // been assigned.
            base.PreparingStyle();
        }
        #endregion

        #region  修改数据表格条件绑定列表数据
        
        /// <summary>
        /// 搜索事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Search(object sender, EventArgs e)
        {
            //过滤条件，去除左右空格
            this.txtSearch.Text = this.txtSearch.Text.Trim();
            // Leading and trailing percent signs and all single quotes are removed from the
            // quick-search text.
            this.txtSearch.Text = this.txtSearch.Text.Trim('%');
            this.txtSearch.Text = this.txtSearch.Text.Replace("'", "");

            FrmAdvanceSearch frm = new FrmAdvanceSearch(ColumnInfoList, SelectFieldNames) { LoginUserInfo = this.LoginUserInfo, TopLevel = false, FormBorderStyle = System.Windows.Forms.FormBorderStyle.None, Dock = System.Windows.Forms.DockStyle.Fill, FieldTypeTable = DataCache.DictTypeTable };//创建用户编辑窗口的实例
            SearchCondition con = null;
            // Non-empty text filters HandNo with Like. Empty text leaves the condition null, which
            // clears the pager filter.
            if (!string.IsNullOrEmpty(this.txtSearch.Text))
            {
                con = SearchCondition.Create();
                con.AddCondition("HandNo", this.txtSearch.Text, SqlOperator.Like); //快速搜索工号
            }
            this.gridViewPager1.SearchCondition = con;

            // Each change appends Content Like the quick text plus "%" to the advanced condition
            // before a clone of it replaces the pager condition. For example, "abc" adds Content
            // Like "abc%", and empty text adds "%".
            frm.ConditionChanged += delegate
            {
                frm.searchCondition.Add("Content", this.txtSearch.Text + "%", SqlOperator.Like);

                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.gridViewPager1.SearchCondition = frm.searchCondition.Clone(); //将搜索条件指定给WinGridViewPagerUtil.
            };
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
        }
        #endregion

        #region  新增，修改，删除方法

        #region  修改
        /// <summary>
        /// 绑定数据表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void gridView_DoubleClick(object sender, EventArgs e)
        {
            // Only the first selected row is opened. With no selection nothing happens, and the
            // grid reloads only when the edit form returns OK.
            var rows = gridView1.GetSelectedRows();
            if (rows.Length > 0)
            {
                FrmFollowAdd frmEdit = new FrmFollowAdd(gridView1.GetRowCellValue(rows[0], "ID").ToString()) { LoginUserInfo = this.LoginUserInfo, TopLevel = false, FormBorderStyle = System.Windows.Forms.FormBorderStyle.None, Dock = System.Windows.Forms.DockStyle.Fill };//创建用户编辑窗口的实例
                if (frmEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    WinGridViewPager gvp = (WinGridViewPager)gridViewPager1;
                    gvp.RefreshData();
                }
            }
        }

        /// <summary>
        /// 重写方法使用自己处理编辑控件
        /// </summary>
        protected override void Edit(object sender, EventArgs e)
        {
            // Edit behaves exactly like a double-click on the grid.
            var rows = gridView1.GetSelectedRows();
            if (rows.Length > 0)
            {
                FrmFollowAdd frmEdit = new FrmFollowAdd(gridView1.GetRowCellValue(rows[0], "ID").ToString()) { LoginUserInfo = this.LoginUserInfo, TopLevel = false, FormBorderStyle = System.Windows.Forms.FormBorderStyle.None, Dock = System.Windows.Forms.DockStyle.Fill };//创建用户编辑窗口的实例
                if (frmEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    WinGridViewPager gvp = (WinGridViewPager)gridViewPager1;
                    gvp.RefreshData();
                }
            }
        }
        #endregion

        #region  删除
        /// <summary>
        /// 重写方法，不用基础实现
        /// </summary>
        protected override void Del(object sender, EventArgs e)
        {
            // The confirmation comes first, so No leaves the rows and the grid untouched.
            WinGridViewPager gvp = (WinGridViewPager)gridViewPager1;
            if (MessageDxUtil.ShowYesNoAndTips("确认要删除所选的纪录么？") == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // Rows are deleted one by one by their ID. The first failed delete returns without a
            // tip or a refresh, and rows already deleted stay deleted.
            var rows = gvp.GridView1.GetSelectedRows();
            if (rows.Length > 0)
            {
                foreach (int i in rows)
                {
                    if (!new BaseBLL<FollowInfo>().Delete(gvp.GridView1.GetRowCellValue(i, "ID").ToString()))//删除客户跟进
                    {
                        return;
                    }
                }
                MessageDxUtil.ShowTips("删除成功！");
            }
            // The grid reloads even when no rows were selected.
            gvp.RefreshData();
        }
        #endregion

        #endregion
    }
}
