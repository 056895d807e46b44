/*
 * Shows records in a paged DevExpress grid (winGridViewPager1) docked as a BaseDock form. The
 * constructor attaches pager and grid handlers, and the edit, add, delete, import, print and
 * export actions depend on FormHasFunction permission checks. The gridView1 handlers work on that
 * one shared view: they colour certain cells, rewrite the text shown for dates, flags, competitor
 * ids, decimals and user ids, and reset column widths whenever the data source changes. FormOnLoad
 * then calls InitList and LoadData.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmCompetitiveProduct : BaseDock
    {
        public FrmCompetitiveProduct()
        {
            components = null;
            moduleName = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297476);
            treeConditionSql = "";

            // InitializeComponent must run before everything below, because each later line
            // reaches designer-created controls such as winGridViewPager1, layoutControl1 and the
            // buttons.
            InitializeComponent();
            InitProductCateComboBoxEdit();

            // Paging and export-start handlers are attached for every user, while the edit, add
            // and delete handlers further down depend on permissions.
            AddPageChangedHandler(winGridViewPager1, new EventHandler(winGridViewPager1_OnPageChanged));
            AddStartExportHandler(winGridViewPager1, new EventHandler(winGridViewPager1_OnStartExport));
            // Edit is wired when either of the two function checks passes, so holding just one of
            // those rights is enough.
            if (FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297496)) || FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297546)))
            {
                AddEditSelectedHandler(winGridViewPager1, new EventHandler(btnEdit_Click));
            }
            if (FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297596)))
            {
                AddAddNewHandler(winGridViewPager1, new EventHandler(winGridViewPager1_OnAddNew));
            }
            if (FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297644)))
            {
                AddDeleteSelectedHandler(winGridViewPager1, new EventHandler(btnDel_Click));
            }
            AddRefreshHandler(winGridViewPager1, new EventHandler(winGridViewPager1_OnRefresh));
            SetAppendedMenu(winGridViewPager1, contextMenuStrip1);
            // Best fit is turned off here, and gridView1_DataSourceChanged sets the column widths
            // explicitly instead.
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
            AddDataSourceChangedHandler(winGridViewPager1.gridView1, new EventHandler(gridView1_DataSourceChanged));
            AddCustomColumnDisplayTextHandler(winGridViewPager1.gridView1, new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText));
            AddRowCellStyleHandler(winGridViewPager1.gridView1, new RowCellStyleEventHandler(gridView1_RowCellStyle));

            // Only direct children of layoutControl1 get the key-up handler; a control nested
            // inside another container in the layout is not reached by this loop.
            foreach (System.Windows.Forms.Control control in layoutControl1.Controls)
            {
                AddKeyUpHandler(control, new System.Windows.Forms.KeyEventHandler(FrmCompetitiveProduct_KeyDown));
            }

            SetEnabled(btnImport, FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297698)));
            SetEnabled(btnPrint, FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297746)));
            // The export permission is read once and used for both btnExport and the pager's own
            // export button, so the two always agree.
            bool canExport = FormHasFunction(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297800));
            SetEnabled(btnExport, canExport);
            SetShowExportButton(winGridViewPager1, canExport);
        }

        /// <summary>
        /// 设置单元格的显示样式
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            string fieldName = (string)GetFieldName(e.Column);
            // For these two fields the colour depends on a third column in the same row: when its
            // text matches the given string, the cell is drawn white on cornflower blue, and
            // otherwise the default appearance stays.
            if (StringEquals(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297854)) || StringEquals(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297870)))
            {
                string value = GetRowCellValue(winGridViewPager1.gridView1, e.RowHandle, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297886)).ToString();
                if (StringEquals(value, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297902)))
                {
                    SetBackColor(e.Appearance, CornflowerBlueColor());
                    SetForeColor(e.Appearance, WhiteColor());
                }
            }
            else if (StringEquals(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297908)))
            {
                SetBackColor(e.Appearance, YellowColor());
                SetForeColor(e.Appearance, BlackColor());
            }
            else if (StringEquals(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297938)))
            {
                SetBackColor(e.Appearance, LightGreenColor());
                SetForeColor(e.Appearance, BlackColor());
            }
        }
        /// <summary>
        /// 定义自定义列的显示文本
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Columns whose type matches the resolved type are handled here and the method then
            // returns, so the field-name branches below never see them. A null value keeps the
            // grid's default text, and a date on or before the parsed cutoff shows as an empty
            // cell.
            if (TypeEquals(GetColumnType(e.Column), GetTypeFromHandle(GetTypeHandleFromToken(16777284))))
            {
                if (e.Value == null)
                {
                    return;
                }
                if (IsOnOrBefore(ToDateTime(e.Value), ToDateTime(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297960))))
                {
                    e.DisplayText = "";
                }
                else
                {
                    e.DisplayText = ToDateTime(e.Value).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297980));
                }
                return;
            }

            string fieldName = (string)GetFieldName(e.Column);
            // A value equal to the compared string shows the first display string; any other
            // non-null value shows the second.
            if (StringEquals(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298016)))
            {
                if (e.Value != null)
                {
                    e.DisplayText = StringEquals(e.Value.ToString(), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298032)) ? In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298050) : In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298038);
                }
            }
            else if (StringEquals(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298060)))
            {
                if (e.Value != null)
                {
                    // Each time this cell's text is needed, its id goes through the Competitor
                    // business object's GetNameById, so a name lookup runs per displayed cell.
                    e.DisplayText = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Competitor>.Instance.GetNameById(e.Value.ToString(), null);
                }
            }
            else if (StringEquals(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298090)) || StringEquals(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298112)))
            {
                if (e.Value != null)
                {
                    // ToDecimal falls back to 0, so text that cannot be parsed, such as "abc", is
                    // shown as zero in the given numeric format rather than raising an error.
                    e.DisplayText = ToDecimal(e.Value.ToString(), new decimal(0)).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298134));
                }
            }
            else if (StringEquals(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298140)) || StringEquals(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298160)) || StringEquals(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298176)))
            {
                if (e.Value != null)
                {
                    // GetUserFullName turns the stored value into a user's full name for any of
                    // these three fields.
                    e.DisplayText = GetUserFullName(e.Value.ToString());
                }
            }
        }
        /// <summary>
        /// 数据源变化后设置各列的宽度
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // With no rows or no columns the widths are left as they were.
            if (winGridViewPager1.gridView1.RowCount <= 0 || winGridViewPager1.gridView1.Columns.Count <= 0)
            {
                return;
            }

            // Every column is first reset to 100 so widths from an earlier data source do not
            // carry over; for example, a column the user stretched to 300 goes back to 100 before
            // the three named columns are set to 200.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in winGridViewPager1.gridView1.Columns)
            {
                gridColumn.Width = 100;
            }

            SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298194), 200);
            SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298220), 200);
            SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298246), 200);
        }
        /// <summary>
        /// 设置指定列的宽度
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName gives null when the view has no such field, and the method then
            // does nothing instead of throwing.
            DevExpress.XtraGrid.Columns.GridColumn column = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if ((object)column == null)
            {
                return;
            }
            column.Width = width;
        }

        public override void FormOnLoad()
        {
            // InitList runs before LoadData, so the list is set up before the first page of data
            // is loaded into it.
            InitList();
            LoadData();
        }
    }
}
