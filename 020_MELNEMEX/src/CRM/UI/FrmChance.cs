/*
 * Shows sales opportunities in a paged grid with a right-click menu, and turns the grid's add,
 * edit and delete events on or off by the user's function rights. The constructor builds a
 * status-to-colour map before any rows load, and the row-style handler reads that map to shade
 * each row by its Status. The display-text handler rewrites dates, customer IDs, user IDs and
 * amounts for display only, so the underlying values stay the same. FormOnLoad makes sure a
 * function dictionary exists, then builds the tree and loads the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Dictionary;
using MELNEMEX.Dictionary.BLL;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 机会管理界面
    /// </summary>
    public partial class FrmChance : BaseDock
    {
        public FrmChance()
        {
            // Maps a status's display text to a background colour. InitStateColor fills it and
            // gridView1_RowCellStyle reads it.
            treeNodeColor = new Dictionary<string, Color>();
            custemColor = new List<Color>
            {
                Color.LightGreen,
                Color.LightSkyBlue,
                Color.LightPink,
                Color.LightYellow,
                Color.LightSalmon,
                Color.LightSteelBlue,
                Color.LightCoral,
                Color.LightCyan,
                Color.Khaki,
                Color.Plum,
                Color.Wheat
            };
            moduleName = "机会管理";
            currentKey = "";

            InitializeComponent();

            // Must run after InitializeComponent, because it binds dictionary items to the combo
            // controls created there.
            InitStateColor();

            this.grdMaster.OnPageChanged += new EventHandler(Pager_AfterTurnPage);
            this.grdMaster.OnStartExport += new EventHandler(Pager_OnStartExport);
            // Either right is enough to open the selected row, so view-only users can still open
            // the dialog.
            if (HasFunction("Chance/View") || HasFunction("Chance/Edit"))
            {
                this.grdMaster.OnEditSelected += new EventHandler(btnEdit_Click);
            }
            if (HasFunction("Chance/Add"))
            {
                this.grdMaster.OnAddNew += new EventHandler(Pager_OnAddNew);
            }
            if (HasFunction("Chance/Delete"))
            {
                this.grdMaster.OnDeleteSelected += new EventHandler(tsBtnDel_Click);
            }
            this.grdMaster.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);

            //右键菜单
            this.grdMaster.AppendedMenu = this.mnu;
            this.grdMaster.ShowLineNumber = true;
            this.grdMaster.BestFitColumnWith = false;
            this.grdMaster.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.grdMaster.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.grdMaster.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);

            //关联回车键进行查询
            foreach (Control control in this.layoutControl1.Controls)
            {
                control.KeyUp += new KeyEventHandler(FrmChance_KeyDown);
            }

            this.btnAdd.Enabled = HasFunction("Chance/Add");
            this.btnImport.Enabled = HasFunction("Chance/Import");
            bool canExport = HasFunction("Chance/Export");
            this.btnExport.Enabled = canExport;
            // One export right controls both the toolbar button and the grid's own export button.
            this.grdMaster.ShowExportButton = canExport;
        }

        //按机会状态设置行颜色
        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            string state;
            Color color;

            if (e.Column.FieldName == "Status" || e.Column.FieldName == "SalePossibility")
            {
                // Both the Status and SalePossibility cells take the colour of the row's Status,
                // so the two columns are highlighted together.
                state = grdMaster.gridView1.GetRowCellValue(e.RowHandle, "Status").ToString();
                color = Color.Empty;
                if (treeNodeColor.ContainsKey(state))
                {
                    color = treeNodeColor[state];
                }
                // A status with no colour in the map keeps the grid's default look. BackColor2 is
                // set to white as the second gradient colour.
                if (color != Color.Empty)
                {
                    e.Appearance.BackColor = color;
                    e.Appearance.BackColor2 = Color.White;
                }
            }
        }

        void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value != null)
                {
                    // Dates on or before 1900-01-01 are treated as unset and shown blank. Later
                    // dates show only year-month-day.
                    if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }
            else if (e.Column.FieldName == "Customer_ID")
            {
                if (e.Value != null)
                {
                    // Each customer cell looks up the customer's name by ID every time the text is
                    // drawn.
                    e.DisplayText = MELNEMEX.Framework.ControlUtil.BLLFactory<Customer>.Instance.GetCustomerName(e.Value.ToString(), null);
                }
            }
            else if (e.Column.FieldName == "Creator" || e.Column.FieldName == "Editor")
            {
                if (e.Value != null)
                {
                    e.DisplayText = SecurityHelper.GetFullNameByID(e.Value.ToString());
                }
            }
            else if (e.Column.FieldName == "SaleMoney")
            {
                if (e.Value != null)
                {
                    // A value that cannot be parsed becomes 0, which "#.00" shows as ".00". For
                    // example, 12.5 shows as "12.50".
                    e.DisplayText = ConvertHelper.ToDecimal(e.Value.ToString(), 0).ToString("#.00");
                }
            }
        }

        //数据源变化时设置列宽
        void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // An empty result keeps the existing widths, so a search with no hits does not change
            // the layout.
            if (grdMaster.gridView1.Columns.Count > 0 && grdMaster.gridView1.RowCount > 0)
            {
                //统一设置100宽度
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in grdMaster.gridView1.Columns)
                {
                    // Every column is reset to 100 first, then the four text-heavy columns are
                    // widened to 200.
                    column.Width = 100;
                }

                //特殊设置的宽度
                SetGridColumWidth("Title", 200);
                SetGridColumWidth("HandNo", 200);
                SetGridColumWidth("Customer_ID", 200);
                SetGridColumWidth("ContactPhone", 200);
            }
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when no such column exists, and then the width call
            // does nothing.
            DevExpress.XtraGrid.Columns.GridColumn column = grdMaster.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void FormOnLoad()
        {
            // the edit dialog takes its functions from here: the user's, when the opener gave none
            if (FunctionDict == null && LoginUserInfo != null)
                FunctionDict = FrmMainCustomer.GetUserFunctions(LoginUserInfo);
            // The tree is built before the grid loads.
            InitializeTreeView();
            RefreshGridPager();
        }

        //绑定字典项，并为机会状态分配颜色
        private void InitStateColor()
        {
            ctbCompetitor2.BindDictItems("DictSourceType");
            ctbChanceEventSubType.BindDictItems("DictChanceStatus");
            ctbChanceEvent.BindDictItems("DictChanceCategory");
            ctbCompetitor1.BindDictItems("DictImportance");

            // The map is keyed by the dictionary's values, not its keys, because the Status cell
            // holds the display text.
            Dictionary<string, string> dict = BLLFactory<DictData>.Instance.GetDictByDictType("DictChanceStatus");
            int index = 0;
            foreach (string key in dict.Keys)
            {
                // Because index is increased before the check, custemColor[0] is never used: with
                // three statuses the colours are LightSkyBlue, LightPink and LightYellow. Only ten
                // distinct statuses get a colour, since index 11 fails the check. Repeated status
                // texts are skipped before index moves.
                if (!treeNodeColor.ContainsKey(dict[key]) && ++index < custemColor.Count)
                {
                    treeNodeColor.Add(dict[key], custemColor[index]);
                }
            }
        }

        //刷新
        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            // A refresh reloads the current page through the same path that FormOnLoad uses.
            RefreshGridPager();
        }
    }
}
