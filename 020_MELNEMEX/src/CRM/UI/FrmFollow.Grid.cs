/*
 * Partial form that lists follow-up records in a paged grid. The constructor creates a
 * status-to-color map and an eleven-color palette, builds the designer controls, binds the
 * dictionary inputs and fills the color map. It then wires the pager's and grid's events, gated by
 * the user's function rights. Grid handlers shade Category and Status cells by status, rewrite the
 * display text of dates, customer IDs and user names, and reset column widths when data arrives.
 * Form load and the pager's refresh both run FindWithPager.
 */
#region 
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Dictionary;
using MELNEMEX.Security.UI;
#endregion
namespace MELNEMEX.CRM.UI
{
    public partial class FrmFollow : MELNEMEX.Framework.BaseUI.BaseDock
    {
        #region Constructor
        public FrmFollow()
        {
            // The map and palette must exist before InitDictItem runs further down, because that
            // method reads the palette and fills the map.
            colorDict = new Dictionary<string, Color>();
            iconList = new List<Color>()
            {
                Color.LightCyan,
                Color.LightGreen,
                Color.LightPink,
                Color.LightYellow,
                Color.LightBlue,
                Color.LightSalmon,
                Color.LightGray,
                Color.LightSkyBlue,
                Color.LightSeaGreen,
                Color.LightCoral,
                Color.LightSteelBlue,
            };
            moduleName = "Follow";
            queryString = "";

            // Designer controls are created here, so InitDictItem can only come after this call,
            // since it binds txtFollowType and txtFollowStage.
            InitializeComponent();
            InitDictItem();

            this.winGridViewPager1.OnPageChanged += new EventHandler(pager_OnPageChanged);
            this.winGridViewPager1.OnStartExport += new EventHandler(miExport_Click);
            // Handlers are attached only for the actions the user's functions allow. With AllowEdit and
            // AllowView both off, selecting a row to edit does nothing. Read-only viewing shares
            // this same handler.
            if (this.HasFunction("AllowEdit") || this.HasFunction("AllowView"))
            {
                this.winGridViewPager1.OnEditSelected += new EventHandler(miEdit_Click);
            }
            if (this.HasFunction("AllowAdd"))
            {
                this.winGridViewPager1.OnAddNew += new EventHandler(miAdd_Click);
            }
            if (this.HasFunction("AllowDelete"))
            {
                this.winGridViewPager1.OnDeleteSelected += new EventHandler(miDelete_Click);
            }
            this.winGridViewPager1.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            this.winGridViewPager1.AppendedMenu = contextMenuStrip1;
            this.winGridViewPager1.ShowLineNumber = true;
            this.winGridViewPager1.BestFitColumnWith = false;
            // These three grid hooks drive the column widths, the display text and the status
            // coloring.
            winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            winGridViewPager1.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            winGridViewPager1.gridView1.RowCellStyle += new RowCellStyleEventHandler(this.gridView1_RowCellStyle);

            // Every control in the layout panel routes its KeyUp event to txtValue_KeyDown.
            foreach (Control control in layoutControl1.Controls)
            {
                control.KeyUp += new KeyEventHandler(txtValue_KeyDown);
            }

            btnLinkRec.Visible = this.HasFunction("LinkRec");
            btnUpdateDescript.Visible = this.HasFunction("UpdateDescript");
            // One right controls both the batch-delete button and the grid's row checkboxes, so
            // they are shown or hidden together.
            bool allowBatchDelete = this.HasFunction("AllowBatchDelete");
            btnBatchDelete.Visible = allowBatchDelete;
            winGridViewPager1.ShowCheckBox = allowBatchDelete;
        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Both columns are colored from the row's Status value, so a row's Category and Status
            // cells always share one color.
            if (e.Column.FieldName != "Category" && e.Column.FieldName != "Status")
            {
                return;
            }

            string status = winGridViewPager1.gridView1.GetRowCellValue(e.RowHandle, "Status").ToString();
            Color color = Color.Empty;
            // The map is keyed by the FollowStatus dictionary's values, so the cell text must
            // match one of those values exactly to get a color.
            if (colorDict.ContainsKey(status))
            {
                color = colorDict[status];
            }

            // Statuses with no mapped color keep the grid's default appearance.
            if (color != Color.Empty)
            {
                e.Appearance.BackColor = color;
                e.Appearance.BackColor2 = Color.LightCyan;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Dates at or before 1900-01-01 show as blank, including that day itself because the
            // test is <=. Later dates show as yyyy-MM-dd with the time dropped.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value == null)
                {
                    return;
                }
                if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-01-01"))
                {
                    e.DisplayText = "";
                }
                else
                {
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                }
            }
            else if (e.Column.FieldName == "Customer_ID")
            {
                if (e.Value != null)
                {
                    // The stored customer ID is replaced on screen by a name looked up through the
                    // Customer business object, once for each cell drawn.
                    e.DisplayText = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomerName(e.Value.ToString(), null);
                }
            }
            else if (e.Column.FieldName == "Creator" || e.Column.FieldName == "Editor" || e.Column.FieldName == "Operator")
            {
                if (e.Value != null)
                {
                    // Creator, Editor and Operator hold user identifiers, which are shown as full
                    // names.
                    e.DisplayText = SecurityHelper.GetUserFullName(e.Value.ToString());
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridView1_DataSourceChanged(object sender, System.EventArgs e)
        {
            // With no columns or no rows the widths are left alone.
            if (winGridViewPager1.gridView1.Columns.Count <= 0 || winGridViewPager1.gridView1.RowCount <= 0)
            {
                return;
            }

            // Every column is reset to 100 first, then the four longer text fields are widened to
            // 200.
            foreach (GridColumn column in winGridViewPager1.gridView1.Columns)
            {
                column.Width = 100;
            }

            SetGridColumWidth("Title", 200);
            SetGridColumWidth("Content", 200);
            SetGridColumWidth("Note", 200);
            SetGridColumWidth("Address", 200);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = winGridViewPager1.gridView1.Columns[columnName];
            // A field name absent from the grid is skipped, so widening it does nothing.
            if (column == null)
            {
                return;
            }
            column.Width = width;
        }

        #region 覆蓋獲取加載前

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void FormOnLoad()
        {
            // The menu is refreshed before the first paged query is run.
            RefreshMenu();
            FindWithPager();
        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitDictItem()
        {
            txtFollowType.BindDictItems("FollowType");
            txtFollowStage.BindDictItems("FollowStage");

            Dictionary<string, string> dict = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.Dictionary.BLL.DictData>.Instance.GetDictByDictType("FollowStatus");
            int count = 0;
            // Colors are handed out in palette order to each distinct dictionary value. Given
            // values A, B, A, C, the result is A LightCyan, B LightGreen, C LightPink.
            foreach (string vale in dict.Keys)
            {
                if (colorDict.ContainsKey(dict[vale]))
                {
                    // A repeated value keeps its first color and uses up no palette slot, because
                    // count only rises after an add.
                    continue;
                }
                // Once all eleven colors are used, any further statuses get no entry and so are
                // never colored.
                if (count >= iconList.Count)
                {
                    continue;
                }
                colorDict.Add(dict[vale], iconList[count]);
                count++;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void winGridViewPager1_OnRefresh(object sender, System.EventArgs e)
        {
            // A refresh reruns the same paged query used at form load.
            this.FindWithPager();
        }
    }
}
