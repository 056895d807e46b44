/*
 * Sets up a paged customer after-sales grid on a docking form and controls how its rows are shown.
 * The constructor creates the colour lookup, fills it through InitializeForm, and then wires pager
 * and grid events. Edit, add, delete and export handlers are attached, and buttons enabled, only
 * when HasFunction grants the matching right. The grid handlers format dates and IDs as text,
 * colour Status cells from the shared colorCache, and reset column widths whenever the data source
 * changes. FormOnLoad builds the tree and then loads the first page; the refresh event reloads it.
 */
namespace MELNEMEX.CRM.UI
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using MELNEMEX.CRM.BLL;
    using MELNEMEX.CRM.IBLL;
    using MELNEMEX.Dictionary;
    using MELNEMEX.Dictionary.BLL;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Pager.WinControl;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmAfterSell : BaseDock
    {
        public FrmAfterSell()
        {
            // Both colour collections must exist before InitializeForm runs, because that method
            // reads colorList and fills colorCache.
            this.colorCache = new Dictionary<string, Color>();
            this.colorList = new List<Color> { Color.Aqua, Color.Beige, Color.Aquamarine, Color.BlanchedAlmond, Color.BlueViolet, Color.Bisque, Color.Black, Color.Brown, Color.BurlyWood, Color.CadetBlue, Color.Chartreuse };
            this.moduleName = "DEFAULT_KEY";
            this.treeConditionSql = "";
            this.InitializeComponent();
            this.InitializeForm();
            this.winGridViewPager1.OnPageChanged += new EventHandler(this.winGridViewPager1_OnPageChanged);
            // Starting an export runs the same handler as the query button.
            this.winGridViewPager1.OnStartExport += new EventHandler(this.btnQuery_Click);
            if (base.HasFunction("EDIT_FUNCTION_ID_1") || base.HasFunction("EDIT_FUNCTION_ID_2"))
            {
                this.winGridViewPager1.OnEditSelected += new EventHandler(this.btnEdit_Click);
            }
            if (base.HasFunction("ADD_FUNCTION_ID"))
            {
                this.winGridViewPager1.OnAddNew += new EventHandler(this.winGridViewPager1_OnAddNew);
            }
            if (base.HasFunction("DELETE_FUNCTION_ID"))
            {
                this.winGridViewPager1.OnDeleteSelected += new EventHandler(this.btnDel_Click);
            }
            this.winGridViewPager1.OnRefresh += new EventHandler(this.gridViewPager_OnRefresh);
            this.winGridViewPager1.ContextMenuStrip = this.contextMenuStrip1;
            this.winGridViewPager1.ShowLineNumber = true;
            this.winGridViewPager1.BestFitColumnWith = false;
            this.winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(this.gridView1_DataSourceChanged);
            this.winGridViewPager1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridViewPager1.gridView1.RowCellStyle += new RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // Every control directly inside layoutControl1 gets the same key-up handler, so keys
            // pressed in any search field go through txt_KeyUp.
            foreach (Control control in this.layoutControl1.Controls)
            {
                control.KeyUp += new KeyEventHandler(this.txt_KeyUp);
            }
            this.btnAddNew.Enabled = base.HasFunction("BUTTON_FUNCTION_ID_1");
            this.btnImport.Enabled = base.HasFunction("BUTTON_FUNCTION_ID_2");
            // One right drives both the form's export button and the pager's own export button.
            bool flag = base.HasFunction("EXPORT_FUNCTION_ID");
            this.btnExport.Enabled = flag;
            this.winGridViewPager1.ShowExportButton = flag;
        }

        /// <summary>
        /// Changes only the displayed text; the underlying cell values stay the same.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value != null)
                {
                    // Dates on or before 1900-01-01 show as blank; for example, 2023-05-07 14:30
                    // is shown as "2023-05-07".
                    if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-01-01"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
                return;
            }
            if (e.Column.FieldName.Equals("Customer_ID"))
            {
                if (e.Value != null)
                {
                    // Customer IDs are resolved to names one cell at a time, each time a cell is
                    // painted.
                    e.DisplayText = BLLFactory<Customer>.Instance.GetCustomerName(e.Value.ToString(), null);
                }
                return;
            }
            // User ID columns show the user's full name instead of the stored ID.
            if (e.Column.FieldName.Equals("Operator") || e.Column.FieldName.Equals("Creator") || e.Column.FieldName.Equals("Editor"))
            {
                if (e.Value != null)
                {
                    e.DisplayText = SecurityHelper.GetFullNameByID(e.Value.ToString());
                }
            }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            string str;
            // Only the Status cells are coloured, from the row's Status value.
            if (!e.Column.FieldName.Equals("Status"))
            {
                return;
            }
            // The row's Status value is converted to text and used as the key into colorCache.
            str = this.winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "Status").ToString();
            Color color = Color.White;
            if (this.colorCache.ContainsKey(str))
            {
                color = this.colorCache[str];
            }
            // A status that is not in colorCache stays White, and the cell keeps the grid's
            // default look.
            if (color != Color.White)
            {
                e.Appearance.BackColor = color;
                e.Appearance.ForeColor = Color.Black;
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths are reset only when the new source has both columns and rows, so an empty
            // result keeps the current layout.
            if ((this.winGridViewPager1.gridView1.Columns.Count > 0) && (this.winGridViewPager1.gridView1.RowCount > 0))
            {
                foreach (GridColumn column in this.winGridViewPager1.gridView1.Columns)
                {
                    column.Width = 100;
                }
                // These run after the blanket 100-pixel reset, so the four named captions end up
                // 200 pixels wide.
                this.showColumnByText("COLUMN_CAPTION_1", 200);
                this.showColumnByText("COLUMN_CAPTION_2", 200);
                this.showColumnByText("COLUMN_CAPTION_3", 200);
                this.showColumnByText("COLUMN_CAPTION_4", 200);
            }
        }

        private void InitializeForm()
        {
            this.txtStatus.BindDictItems("FIfRead");
            this.txtServiceType.BindDictItems("Flag");
            // Colours are keyed by the dictionary's values, not its keys, because RowCellStyle
            // matches them against the Status cell text.
            Dictionary<string, string> dictDictByDictType = BLLFactory<DictData>.Instance.GetDictByDictType("IfRead");
            int num = 0;
            foreach (string str in dictDictByDictType.Keys)
            {
                if (this.colorCache.ContainsKey(dictDictByDictType[str]))
                {
                    continue;
                }
                // Because num is incremented before use, the first new value gets colorList[1]
                // (Beige), the second Aquamarine, and so on. Values already cached do not use up a
                // colour. From the eleventh new value onward, num is 11 or more and the value gets
                // no colour.
                if (++num >= this.colorList.Count)
                {
                    continue;
                }
                this.colorCache.Add(dictDictByDictType[str], this.colorList[num]);
            }
        }

        private void gridViewPager_OnRefresh(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void showColumnByText(string columnCaption, int colWidth)
        {
            // ColumnByCaption returns null when no column has that caption, so missing captions
            // are skipped.
            GridColumn column = this.winGridViewPager1.gridView1.Columns.ColumnByCaption(columnCaption);
            if (column != null)
            {
                column.Width = colWidth;
            }
        }

        public override void FormOnLoad()
        {
            // The tree is initialised before the first LoadData call.
            this.InitTree();
            this.LoadData();
        }
    }
}
