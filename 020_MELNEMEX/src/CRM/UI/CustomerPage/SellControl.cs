/*
 * Drives a paged grid of sale records: the load handler checks several permission keys to decide
 * which pager events get handlers and which toolbar buttons are enabled. Grid events then shape
 * what the user sees. The context menu offers either a set-stage or change-stage item depending on
 * the focused row's SaleStageCode, two columns are tinted by that code, and the display-text
 * handler formats dates and decimals and turns stored IDs into customer, contact and user names.
 * Because the pager handlers are attached only in SellControl_Load, add, edit and delete through
 * the grid do nothing until that load has run.
 */
#region
#region 系统引用

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;

#endregion 系统引用

#endregion 系统引用

namespace MELNEMEX.CRM.UI.CustomerPage
{
    public partial class SellControl : BasePageControl
    {
        #region Private Fields

        private SearchCondition advanceCondition;

        private string treeConditionSql;

        private MELNEMEX.Framework.BaseUI.FrmAdvanceSearch dlg;

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraBars.BarButtonItem btnDelete;

        private DevExpress.XtraBars.BarButtonItem btnRefresh;

        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;

        private DevExpress.XtraBars.BarButtonItem btnExport;

        private DevExpress.XtraBars.BarDockControl barDockControlTop;

        private DevExpress.XtraBars.BarDockControl barDockControlBottom;

        private DevExpress.XtraBars.BarDockControl barDockControlLeft;

        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        private DevExpress.XtraBars.BarButtonItem btnEdit;

        private System.Windows.Forms.ToolStripMenuItem menuItemRefresh;

        private DevExpress.XtraBars.BarButtonItem btnImport;

        private DevExpress.XtraBars.BarManager barManager1;

        private DevExpress.XtraBars.Bar bar1;

        private DevExpress.XtraBars.BarButtonItem btnAdd;

        private DevExpress.XtraBars.BarStaticItem barStaticItem1;

        private DevExpress.Utils.ImageCollection imageCollection1;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private System.Windows.Forms.ToolStripMenuItem menuItemChangeStage;

        private System.Windows.Forms.ToolStripMenuItem menuItemSetStage;

        #endregion Private Fields

        #region Private Methods

        /// <summary>
        /// Runs once on load. Attaching a handler to a pager event and enabling the matching
        /// toolbar button are decided by separate permission checks, so the two can disagree for
        /// the same user.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SellControl_Load(object sender, System.EventArgs e)
        {
            #region 按钮权限初始化.

            // The delete handler is attached if either of two keys is granted. The toolbar delete
            // button and the pager's delete menu depend on a third key, checked further down.
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79260))
                || HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79282)))
            {
                // If this handler is not attached, raising OnDeleteSelected from the pager has no
                // listener here, so the selection is left as it is.
                this.winGridViewPager1.OnDeleteSelected += new System.EventHandler(winGridViewPager1_OnDeleteSelected);
            }

            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79304)))
            {
                this.winGridViewPager1.OnAddNew += new System.EventHandler(winGridViewPager1_OnAddNew);
            }

            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79324)))
            {
                this.winGridViewPager1.OnEditSelected += new System.EventHandler(winGridViewPager1_OnEditSelected);
            }

            // Each toolbar button is enabled by its own key, independent of whether the matching
            // grid event was wired above.
            this.btnAdd.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79350));

            this.btnEdit.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79370));

            this.btnImport.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79396));

            this.btnExport.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79418));

            bool canDelete = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79444));

            // One permission result drives both the toolbar button and the pager's delete menu, so
            // the two always show the same state.
            this.btnDelete.Enabled = canDelete;

            this.winGridViewPager1.ShowDeleteMenu = canDelete;

            #endregion 按钮权限初始化.
        }

        /// <summary>
        /// Chooses which stage item the context menu shows each time it opens, based on the focused
        /// row at that moment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void contextMenuStrip1_Opening(
          object sender,
          System.ComponentModel.CancelEventArgs e)
        {
            object saleStageCode = this.winGridViewPager1.gridView1.GetFocusedRowCellValue(
                      "SaleStageCode");

            // A direct string cast yields null for a null cell but throws InvalidCastException if
            // the ID cell holds any other type.
            string id = (string)this.winGridViewPager1.gridView1.GetFocusedRowCellValue(
                          "ID");

            // Only a non-null value whose text is empty shows set-stage. For example, "" gives
            // set-stage, while null (no focused row or a null cell) and any non-empty code give
            // change-stage.
            if (saleStageCode != null && string.IsNullOrEmpty(saleStageCode.ToString()))
            {
                this.menuItemChangeStage.Visible = false;

                this.menuItemSetStage.Visible = true;

                return;
            }

            this.menuItemChangeStage.Visible = true;

            this.menuItemSetStage.Visible = false;
        }

        /// <summary>
        /// Tints cells by sale stage, but only in the two columns named by the keys below. Every
        /// other column is returned early and keeps its default look.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridView1_RowCellStyle(
            object sender,
            DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName != In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79510)
                && e.Column.FieldName != In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79536))
            {
                return;
            }

            // The cell value is converted with Convert.ToString, so a row whose stage code cell
            // is null reads as an empty string.
            string saleStageCode = Convert.ToString(this.winGridViewPager1.gridView1.GetRowCellValue(
                             e.RowHandle,
                             "SaleStageCode"));

            // Four stage codes map to Orange, Yellow, LightGreen and LightBlue, each with White as
            // the second colour. Any other code, including an empty one, leaves the cell's
            // appearance as it was.
            if (saleStageCode == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79578))
            {
                e.Appearance.BackColor = Color.Orange;
                e.Appearance.BackColor2 = Color.White;
            }
            else if (saleStageCode == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79588))
            {
                e.Appearance.BackColor = Color.Yellow;
                e.Appearance.BackColor2 = Color.White;
            }
            else if (saleStageCode == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79598))
            {
                e.Appearance.BackColor = Color.LightGreen;
                e.Appearance.BackColor2 = Color.White;
            }
            else if (saleStageCode == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79608))
            {
                e.Appearance.BackColor = Color.LightBlue;
                e.Appearance.BackColor2 = Color.White;
            }
        }

        /// <summary>
        /// Replaces the shown text only. The underlying cell values are not changed, so sorting and
        /// filtering still work on the raw IDs and numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridView1_CustomColumnDisplayText(
            object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string fieldName = e.Column.FieldName;

            // The column type is tested before any field name, so a DateTime column is always
            // handled here even if its name matches a later branch.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value == null)
                {
                    return;
                }

                // Dates at or before a cutoff parsed from a key string display as empty text.
                // Later dates are formatted with another key format string. A value that
                // Convert.ToDateTime cannot read throws.
                if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79618)))
                {
                    e.DisplayText = "";
                }
                else
                {
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString(
                                 In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79638));
                }

                return;
            }

            if (fieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79674))
            {
                if (e.Value == null)
                {
                    return;
                }

                // The name is looked up through the Customer BLL whenever this cell's text is
                // requested, so a redraw repeats the lookup for each visible row.
                e.DisplayText = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomerName(e.Value.ToString(), null);

                return;
            }

            if (fieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79700))
            {
                if (e.Value == null)
                {
                    return;
                }

                e.DisplayText = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Contact>.Instance.GetContactName(e.Value.ToString(), null);

                return;
            }

            if (fieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79724)
                || fieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79744)
                || fieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79760))
            {
                if (e.Value == null)
                {
                    return;
                }

                // Three user-ID columns share this branch and show the full name returned for the
                // stored ID.
                e.DisplayText = SecurityHelper.GetUserFullName(e.Value.ToString());

                return;
            }

            if (fieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79778)
                || fieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79794)
                || fieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79826))
            {
                if (e.Value == null)
                {
                    return;
                }

                // Text that cannot be read as a decimal is passed with 0 as the fallback, so it
                // shows as zero in the key format.
                e.DisplayText = ConvertHelper.ToDecimal(e.Value.ToString(), new decimal(0)).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79856));
            }
        }

        /// <summary>
        /// 重置初始列表的宽度
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridView1_DataSourceChanged(
            object sender,
            System.EventArgs e)
        {
            // With no columns or no rows the earlier widths stay, so an empty result set does not
            // shrink the layout.
            if (this.winGridViewPager1.gridView1.Columns.Count <= 0
                || this.winGridViewPager1.gridView1.RowCount <= 0)
            {
                return;
            }

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.winGridViewPager1.gridView1.Columns)
            {
                // Every column first gets a base width of 100, then three named columns are
                // widened to 200. The calls below therefore must come after this loop.
                column.Width = 100;
            }

            SetGridColumnWidth(
                    In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79862),
                    200);

            SetGridColumnWidth(
                    In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79888),
                    200);

            SetGridColumnWidth(
                    In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(79914),
                    200);
        }

        /// <summary>
        /// Looks the column up by field name and does nothing if the grid has no such column, so a
        /// missing field never throws here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetGridColumnWidth(
            string fieldName,
            int width)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = this.winGridViewPager1.gridView1.Columns[fieldName];

            if ((object)column == null)
            {
                return;
            }

            column.Width = width;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitColumnWidthRatio()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuItemRefresh_Click(
            object sender,
            System.EventArgs e)
        {
            // The context menu's refresh item goes through BindData rather than changing the grid
            // directly.
            this.BindData();
        }

        #endregion Private Methods
    }
}
