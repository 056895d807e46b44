/*
 * Sets up the activity list form. The constructor seeds a color palette, maps dictionary values to
 * colors and wires the pager and grid events. Edit, add, delete and export are turned on only when
 * HasFunction grants the matching key. Page changes and refreshes both reload through LoadData,
 * and FormOnLoad builds the tree before the first load. Grid handlers reformat dates and ID
 * columns for display, reset column widths on each data source change, and tint one column from
 * m_colorDic.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using MELNEMEX.Framework.ControlUtil;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.IBLL;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Drawing;
using MELNEMEX.Dictionary;
namespace MELNEMEX.CRM.UI
{
    using In28rvCdvVXOCNyOG5;
    public partial class FrmActivity : MELNEMEX.Framework.BaseUI.BaseDock
    {
        public FrmActivity()
        {
            dlg = null;
            // m_colorDic and m_usedColorList must exist before InitDictItem runs below, since it
            // fills the first from the second.
            m_colorDic = new System.Collections.Generic.Dictionary<string, System.Drawing.Color>();
            m_usedColorList = new System.Collections.Generic.List<System.Drawing.Color>() { System.Drawing.Color.LightBlue, System.Drawing.Color.LightGreen, System.Drawing.Color.Tan, System.Drawing.Color.LightSeaGreen, System.Drawing.Color.LightCoral, System.Drawing.Color.LightCyan, System.Drawing.Color.Bisque, System.Drawing.Color.BurlyWood, System.Drawing.Color.PaleVioletRed, System.Drawing.Color.PaleGreen, System.Drawing.Color.LightGoldenrodYellow };
            moduleName = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(230814);
            treeConditionSql = "";

            // InitializeComponent has to come before InitDictItem and the event wiring, because
            // both use designer-created controls such as txtActivityType and winGridViewPager1.
            InitializeComponent();
            InitDictItem();

            // Page changes and the refresh hook share one handler, so every navigation reloads
            // through LoadData.
            winGridViewPager1.OnPageChanged += new System.EventHandler(winGridViewPager1_OnRefresh);
            winGridViewPager1.OnStartExport += new System.EventHandler(exportButton_Click);
            // Edit, add and delete hooks are attached only when the permission check passes, so
            // without them the pager raises nothing for those actions. Editing is allowed if
            // either of two keys is granted.
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(230830)) || HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(230860)))
                winGridViewPager1.OnEditSelected += new System.EventHandler(btnModify_Click);
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(230890)))
                winGridViewPager1.OnAddNew += new System.EventHandler(pager_OnAddNew);
            if (HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(230918)))
                winGridViewPager1.OnDeleteSelected += new System.EventHandler(btnBatchDelete_Click);
            winGridViewPager1.OnRefresh += new System.EventHandler(winGridViewPager1_OnRefresh);
            winGridViewPager1.AppendedMenu = contextMenuStrip1;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
            winGridViewPager1.gridView1.DataSourceChanged += new System.EventHandler(gridView1_DataSourceChanged);
            winGridViewPager1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            winGridViewPager1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            // Only direct children of layoutControl1 get the key handler; controls nested deeper are
            // not hooked.
            foreach (System.Windows.Forms.Control control in layoutControl1.Controls)
            {
                control.KeyDown += new System.Windows.Forms.KeyEventHandler(text_KeyDown);
            }

            btnAddNew.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(230952));
            btnImport.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(230980));
            // One permission result drives both the toolbar export button and the pager's own
            // export button, so the two stay in step.
            bool canExport = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231014));
            btnExport.Enabled = canExport;
            winGridViewPager1.ShowExportButton = canExport;
        }
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Only one column is tinted. Its color is found by matching a cell value from the same
            // row against the display texts that InitDictItem put into m_colorDic.
            if (e.Column.FieldName != In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231048))
                return;

            string value = winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231068)).ToString();
            System.Drawing.Color color = System.Drawing.Color.Empty;
            if (m_colorDic.ContainsKey(value))
                color = m_colorDic[value];

            // Values with no palette entry keep the default appearance. Matched cells get the
            // mapped color as the first background color and LightCyan as the second.
            if (color != System.Drawing.Color.Empty)
            {
                e.Appearance.BackColor = color;
                e.Appearance.BackColor2 = System.Drawing.Color.LightCyan;
            }
        }
        public override void FormOnLoad()
        {
            // The tree is built before the first grid load; the constructor itself loads no data.
            InitTreeView();
            LoadData();
        }
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(System.DateTime))
            {
                // A null date keeps the grid's default display text.
                if (e.Value == null)
                    return;

                // A date equal to one fixed marker value is shown blank; any other date is
                // formatted with the given pattern.
                if (Convert.ToDateTime(e.Value) == Convert.ToDateTime(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231088)))
                    e.DisplayText = "";
                else
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231108));
            }
            else if (e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231144))
            {
                // Each displayed cell in this column looks up the customer name by ID through the
                // BLL each time the text is drawn.
                if (e.Value != null)
                    e.DisplayText = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomerName(e.Value.ToString(), null);
            }
            else if (e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231170)
                || e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231190)
                || e.Column.FieldName == In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231206))
            {
                // Three ID columns share this branch and show the user's full name in place of the
                // stored ID.
                if (e.Value != null)
                    e.DisplayText = SecurityHelper.GetFullNameByID(e.Value.ToString());
            }
        }
        private void gridView1_DataSourceChanged(object sender, System.EventArgs e)
        {
            // Widths are reset only when there are columns and at least one row, so an empty
            // result leaves the previous widths in place.
            if (winGridViewPager1.gridView1.Columns.Count <= 0 || winGridViewPager1.gridView1.RowCount <= 0)
                return;

            // Every column is first set to 100, then four named fields are widened to 200. This
            // runs on each data source change, so any manual resizing is overwritten.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridViewPager1.gridView1.Columns)
            {
                column.Width = 100;
            }

            SetGridColumnWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231224), 200);
            SetGridColumnWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231236), 200);
            SetGridColumnWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231250), 200);
            SetGridColumnWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231268), 200);
        }
        private void SetGridColumnWidth(string columnName, int width)
        {
            // Field names that are not in the current columns are ignored, so the fixed list in
            // gridView1_DataSourceChanged need not match every data source.
            DevExpress.XtraGrid.Columns.GridColumn column = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column == null)
                return;

            column.Width = width;
        }
        private void InitDictItem()
        {
            txtActivityType.BindDictItems(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231294));

            System.Collections.Generic.Dictionary<string, string> dict = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.Dictionary.BLL.DictData>.Instance.GetDictByDictType(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(231310));
            int index = 0;
            // Colors are keyed by dictionary value (display text), not by key, because that is
            // what gridView1_RowCellStyle compares against.
            foreach (string key in dict.Keys)
            {
                // A duplicate value short-circuits before index is incremented, so it uses up no
                // color. Because index is pre-incremented, the first distinct value gets entry 1
                // (LightGreen) and the tenth gets entry 10 (LightGoldenrodYellow). At the
                // eleventh, index reaches 11, which equals Count, so that value and all later ones
                // get no color.
                if (m_colorDic.ContainsKey(dict[key]) || ++index >= m_usedColorList.Count)
                    continue;

                m_colorDic.Add(dict[key], m_usedColorList[index]);
            }
        }
        private void winGridViewPager1_OnRefresh(object sender, System.EventArgs e)
        {
            LoadData();
        }
    }
}
