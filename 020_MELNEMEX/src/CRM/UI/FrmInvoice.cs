/*
 * Runs a docked list screen that pages records in a grid, with search boxes, a tree and
 * permission-gated actions. The constructor builds a color palette and initializes the controls,
 * then wires pager, grid and key events. Edit, add, delete, export, search and reset are enabled
 * only when FormHasFunction grants each function code. FormOnLoad binds the tree before the first
 * DisplayData call. Grid events then set column widths, shade selected cells from colorDict, and
 * rewrite display text for dates, customer IDs, user IDs and decimals.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.BLL;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 供应商发票登记管理
    /// </summary>
    public partial class FrmInvoice : BaseDock
    {
        /// <summary>
        /// Maps the text of a row's color field to a background color; gridView1_RowCellStyle reads
        /// it, and a missing key leaves the cell unstyled.
        /// </summary>
        private Dictionary<string, Color> colorDict;
        /// <summary>
        /// Palette filled in the constructor with eleven colors in a fixed order, from green at
        /// index 0 to white at index 10.
        /// </summary>
        private List<Color> colorList;
        private SearchCondition advanceCondition;
        private string moduleName;
        private FrmAdvanceSearch advanceSearchDialog;
        private string treeConditionSql;
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtSearch1;
        private DevExpress.XtraEditors.TextEdit txtSearch2;
        private DevExpress.XtraEditors.TextEdit txtSearch3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSearch1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuTree;
        private System.Windows.Forms.ToolStripMenuItem menuTreeTitle;
        private System.Windows.Forms.ToolStripSeparator menuTreeSeparator;
        private System.Windows.Forms.ToolStripMenuItem menuTreeItem1;
        private System.Windows.Forms.ToolStripMenuItem menuTreeItem2;
        private System.Windows.Forms.ToolStripMenuItem menuTreeItem3;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSearch2;

        public FrmInvoice()
        {
            // Field setup and InitializeComponent run only when X8ZExqZVZDM(3464) returns true;
            // the handler wiring after this block runs either way.
            if (In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.X8ZExqZVZDM(3464))
            {
                lhjmrofnxnRvAebMeauW();
                colorDict = new Dictionary<string, Color>();
                colorList = new List<Color>();
                // The order of these Add calls fixes each color's index in colorList.
                colorList.Add(GreenColor());
                colorList.Add(OrangeColor());
                colorList.Add(GrayColor());
                colorList.Add(PinkColor());
                colorList.Add(PurpleColor());
                colorList.Add(RedColor());
                colorList.Add(SilverColor());
                colorList.Add(TealColor());
                colorList.Add(TomatoColor());
                colorList.Add(YellowColor());
                colorList.Add(WhiteColor());
                moduleName = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(364848);
                treeConditionSql = "";
                components = null;

                // InitializeComponent creates winGridViewPager1, layoutControl1 and the buttons
                // that the wiring below refers to, so it must run before that wiring.
                CallBaseConstructor(this);
                InitializeComponent();
                InitDictItem();
            }

            // Page-change and export handlers are attached for every user, with no permission
            // check.
            AddPageChangedHandler(winGridViewPager1, new System.EventHandler(winGridViewPager1_OnPageChanged));
            AddStartExportHandler(winGridViewPager1, new System.EventHandler(winGridViewPager1_OnStartExport));

            // The edit handler is attached if either of two function codes is granted, so holding
            // one of them is enough.
            if (FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(364864))
                || FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(364892)))
            {
                AddEditSelectedHandler(winGridViewPager1, new System.EventHandler(BtnEdit_ItemClick));
            }

            if (FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(364920)))
            {
                // Adding new rows from the pager depends on its own function code.
                AddAddNewHandler(winGridViewPager1, new System.EventHandler(winGridViewPager1_OnAddNew));
            }

            if (FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(364946)))
            {
                // Deleting selected rows likewise needs a separate function code.
                AddDeleteSelectedHandler(winGridViewPager1, new System.EventHandler(BtnDelete_ItemClick));
            }

            AddRefreshHandler(winGridViewPager1, new System.EventHandler(winGridViewPager1_OnRefresh));

            SetAppendedMenu(winGridViewPager1, contextMenuStrip1);//右键菜单

            // Best-fit is turned off so that the fixed widths set in gridView1_DataSourceChanged
            // are not recomputed.
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;

            AddDataSourceChangedHandler(winGridViewPager1.gridView1, new System.EventHandler(gridView1_DataSourceChanged));
            AddCustomColumnDisplayTextHandler(winGridViewPager1.gridView1, new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText));
            AddRowCellStyleHandler(winGridViewPager1.gridView1, new RowCellStyleEventHandler(gridView1_RowCellStyle));

            // Each control inside layoutControl1 gets the same KeyUp handler, so releasing a key
            // in any search field runs ForceToSearch_Event.
            foreach (Control control in layoutControl1.Controls)
            {
                AddKeyUpHandler(control, new KeyEventHandler(ForceToSearch_Event));
            }

            SetEnabled(btnExport, FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(364978)));

            SetEnabled(btnSearch, FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365004)));

            // One function code controls both btnReset and the pager's own export button, so the
            // two are always enabled together.
            bool enabled = FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365036));
            SetEnabled(btnReset, enabled);
            SetShowExportButton(winGridViewPager1, enabled);
        }

        /// <summary>
        /// 页面加载动作
        /// </summary>
        public override void FormOnLoad()
        {
            // The tree is bound before the first data load.
            BindTreeList();
            DisplayData();
        }

        #region 自定义事件

        /// <summary>
        /// 数据加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView1_DataSourceChanged(object sender, System.EventArgs e)
        {
            // When X8ZExqZVZDM(3476) returns false, the widths are left unchanged.
            if (!In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.X8ZExqZVZDM(3476))
            {
                return;
            }

            // Widths are reset only when the view has at least one column and one row; an empty
            // result keeps the previous widths.
            if (GetColumnCount(GetColumns(winGridViewPager1.gridView1)) > 0
                && GetRowCount(winGridViewPager1.gridView1) > 0)
            {
                // Each column is first set to 100, then two named fields are widened to 200; for
                // example, a ten-column grid ends with eight columns at 100 and two at 200.
                foreach (GridColumn column in this.winGridViewPager1.gridView1.Columns)
                {
                    column.Width = 100;
                }

                SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365282), 200);
                SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365308), 200);
            }
        }

        #endregion

        /// <summary>
        /// 设置文本款的宽度
        /// </summary>
        /// <param name="colName"></param>
        private void SetGridColumWidth(string colName, int width)
        {
            // The column is looked up by field name, so a name not present in the current data
            // source is ignored instead of raising an error.
            GridColumn column = (GridColumn)ColumnByFieldName(GetColumns(winGridViewPager1.gridView1), colName);
            if (column != null)
            {
                SetColumnWidth(column, width);
            }
        }

        /// <summary>
        /// 单元格显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Styling is skipped entirely when X8ZExqZVZDM(3468) returns false.
            if (!In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.X8ZExqZVZDM(3468))
            {
                return;
            }

            // Only two particular fields are shaded; any other column returns with the default
            // appearance.
            if (!StringEquals(GetFieldName(GetColumn(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365068))
                && !StringEquals(GetFieldName(GetColumn(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365084)))
            {
                return;
            }

            // The color key comes from a third field of the same row, turned into text, so both
            // shaded cells of a row get the same color.
            string colorName = GetRowCellValue(winGridViewPager1.gridView1, GetRowHandle(e), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365100)).ToString();
            // If the key is not in colorDict, color stays EmptyColor, ColorsDiffer returns false,
            // and the appearance is not touched.
            Color color = EmptyColor();
            if (colorDict.ContainsKey(colorName))
            {
                color = colorDict[colorName];
            }

            if (ColorsDiffer(EmptyColor(), color))
            {
                // The row color and light cyan are set as the two appearance back colors.
                SetBackColor(GetAppearance(e), color);
                SetBackColor2(GetAppearance(e), LightCyanColor());
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (!In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.X8ZExqZVZDM(3472))
            {
                return;
            }

            // The first branch handles columns whose type is resolved from token 16777284; these
            // are formatted as dates.
            if (TypeEquals(GetColumnType(GetColumn(e)), GetTypeFromHandle(GetTypeHandleFromToken(16777284))))
            {
                if (GetValue(e) != null)
                {
                    // Values on or before a fixed reference date are shown blank, and later ones
                    // are formatted with a format string; a null value keeps the default text.
                    if (IsOnOrBefore(ToDateTime(GetValue(e)), ToDateTime(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365116))))
                    {
                        SetDisplayText(e, "");
                    }
                    else
                    {
                        SetDisplayText(e, ToDateTime(GetValue(e)).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365136)));
                    }
                }
            }
            else if (StringEquals(GetFieldName(GetColumn(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365172)))
            {
                if (GetValue(e) != null)
                {
                    SetDisplayText(e, BLLFactory<Customer>.Instance.GetCustomerName(GetValue(e).ToString(), null));
                }
            }
            else if (StringEquals(GetFieldName(GetColumn(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365198))
                || StringEquals(GetFieldName(GetColumn(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365218))
                || StringEquals(GetFieldName(GetColumn(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365234)))
            {
                if (GetValue(e) != null)
                {
                    SetDisplayText(e, GetUserFullName(GetValue(e).ToString()));
                }
            }
            else if (StringEquals(GetFieldName(GetColumn(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365252)))
            {
                // For this field, ToDecimal falls back to 0, so text that does not parse is shown
                // as 0 in the given format.
                if (GetValue(e) != null)
                {
                    SetDisplayText(e, ToDecimal(GetValue(e).ToString(), new decimal(0)).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365276)));
                }
            }
        }
    }
}
