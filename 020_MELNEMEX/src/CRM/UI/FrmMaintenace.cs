/*
 * Builds a docked list form that shows records in a paged DevExpress grid. The constructor wires
 * the pager's page-change, refresh and export events, and wires edit, delete and add only when the
 * matching HasFunction check passes. Dictionary lookups fill two editors and a value-to-colour
 * map, statusColors, which RowCellStyle reads to shade cells. CustomColumnDisplayText turns dates,
 * customer IDs and user IDs into display text, and DataSourceChanged resets column widths each
 * time data arrives. FormOnLoad runs MakeTreevisibles and then SearchData, and later page changes
 * and refreshes call SearchData again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmMaintenace : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// 窗体加载
        /// </summary>
        public FrmMaintenace()
        {
            InitializeComponent();
            // StateList runs before any data is loaded, so statusColors is already filled when
            // rows are first styled.
            StateList();

            // Page changes and refreshes both go to winGridViewPager1_OnRefresh, which re-runs
            // SearchData.
            this.winGridViewPager1.OnPageChanged += new EventHandler(winGridViewPager1_OnRefresh);
            this.winGridViewPager1.OnStartExport += new EventHandler(winGridViewPager1_OnFindSQL);
            // Editing is wired when either of two checks passes; otherwise this form adds no
            // OnEditSelected handler.
            if (HasFunction("") || HasFunction(""))
            {
                this.winGridViewPager1.OnEditSelected += new EventHandler(tsmiEdit_Click);
            }
            if (HasFunction(""))
            {
                this.winGridViewPager1.OnDeleteSelected += new EventHandler(winGridViewPager1_OnDeleteSelected);
            }
            if (HasFunction(""))
            {
                this.winGridViewPager1.OnAddNew += new EventHandler(winGridViewPager1_OnAddNew);
            }
            this.winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            this.winGridViewPager1.AppendedMenu = this.contextMenuStrip1;
            this.winGridViewPager1.ShowLineNumber = true;
            this.winGridViewPager1.BestFitColumnWith = false;
            this.winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            #region 定义绑定的下拉菜单
            this.winGridViewPager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.winGridViewPager1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            #endregion

            // Each control placed directly in layoutControl1 forwards KeyUp to editor_KeyDown.
            foreach (Control control in this.layoutControl1.Controls)
            {
                control.KeyUp += new KeyEventHandler(editor_KeyDown);
            }

            this.btnAddNew.Enabled = HasFunction("");
            this.btnImport.Enabled = HasFunction("");
            // One check sets both btnExport and the pager's own export button, so the two stay in
            // step.
            bool haveExport = HasFunction("");
            this.btnExport.Enabled = haveExport;
            this.winGridViewPager1.ShowExportButton = haveExport;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void FormOnLoad()
        {
            MakeTreevisibles();
            SearchData();
        }

        /// <summary>
        /// 初始化字典数据及状态颜色
        /// </summary>
        private void StateList()
        {
            this.txtStatus.BindDictItems("");
            this.txtCategory.BindDictItems("");

            // The colours are keyed by the dictionary's values, not its keys, because RowCellStyle
            // looks up the cell's string value.
            Dictionary<string, string> dict = BLLFactory<DictData>.Instance.GetDictByDictType("");
            int index = 0;
            foreach (string key in dict.Keys)
            {
                // ++index runs only when the value is not yet a key, so a duplicate value uses no
                // colour. Because index is pre-incremented, colorList[0] is never used. With a
                // Count of 4, at most three values get colours, [1] to [3], and later values get
                // none.
                if (statusColors.ContainsKey(dict[key]) || ++index >= colorList.Count)
                {
                    continue;
                }
                statusColors.Add(dict[key], colorList[index]);
            }
        }

        #region 定义绑定的下拉菜单事件
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Only two columns are shaded; any other column returns before the row is read.
            if (e.Column.FieldName != "" && e.Column.FieldName != "") return;
            // The value is read by field name and converted with ToString, so the colour lookup
            // uses its string form.
            string status = this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "").ToString();
            Color color = Color.Empty;
            if (statusColors.ContainsKey(status))
            {
                color = statusColors[status];
            }

            // A status with no mapped colour keeps the default look; a mapped one gets that colour
            // as BackColor and LightCyan as BackColor2.
            if (color != Color.Empty)
            {
                e.Appearance.BackColor = color;
                e.Appearance.BackColor2 = Color.LightCyan;
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // DateTime columns return inside this branch, so the field-name checks below never see
            // them.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value == null) return;
                // Dates at or before a cutoff parsed from a constant get a fixed display text;
                // later dates are formatted.
                if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime(""))
                {
                    e.DisplayText = "";
                }
                else
                {
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString("");
                }
                return;
            }
            if (e.Column.FieldName == "")
            {
                if (e.Value == null) return;
                // This runs for each displayed cell, so each one makes its own GetCustomerName
                // call with the raw ID.
                e.DisplayText = BLLFactory<Customer>.Instance.GetCustomerName(e.Value.ToString(), null);
                return;
            }
            if (e.Column.FieldName == "" || e.Column.FieldName == "" || e.Column.FieldName == "")
            {
                if (e.Value == null) return;
                // The three user-ID columns share one lookup that turns an ID into a full name.
                e.DisplayText = SecurityHelper.GetFullNameByID(e.Value.ToString());
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths are reset only when there are columns and rows, so an empty result keeps the
            // previous widths.
            if (this.winGridViewPager1.gridView1.Columns.Count > 0 && this.winGridViewPager1.gridView1.RowCount > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.winGridViewPager1.gridView1.Columns)
                {
                    column.Width = 100;
                }

                SetGridColumWidth("", 200);
                SetGridColumWidth("", 200);
                SetGridColumWidth("", 200);
                SetGridColumWidth("", 200);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // Passing a field name with no column gives null, and that column is then skipped.
            DevExpress.XtraGrid.Columns.GridColumn column = this.winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            SearchData();
        }
        #endregion
    }
}
