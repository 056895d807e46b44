/*
 * Wires the sales form's paged grid to its handlers, honouring the user's function rights, and
 * controls how the grid's cells look. The constructor builds the components and dictionary items,
 * then hooks paging, export and refresh for everyone. It hooks edit, add and delete only when
 * HasFunction grants the matching right. Display handlers on the grid view turn stored ids into
 * names, shorten dates and prices, and colour the state and name cells by sale state. A
 * context-menu handler swaps two menu items according to the focused row's state.
 */
using System;
using System.ComponentModel;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Security.BLL;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmSell :BaseDock
    {
        public FrmSell()
            : base()
        {
            InitializeComponent();
            InitDictItem();

            this.B7IEA1Xk0bs.OnPageChanged += new EventHandler(winGridViewPager1_OnPageChanged);
            this.B7IEA1Xk0bs.OnStartExport += new EventHandler(winGridViewPager1_OnStartExport);
            // The edit handler is attached when the user holds either the edit or the view right,
            // so view-only users still get it.
            if (HasFunction("CRMFrmEditSellButton") || HasFunction("CRMFrmViewSellButton"))
            {
                this.B7IEA1Xk0bs.OnEditSelected += new EventHandler(winGridViewPager1_OnEditSelected);
            }
            if (HasFunction("CRMFrmAddSellButton"))
            {
                this.B7IEA1Xk0bs.OnAddNew += new EventHandler(winGridViewPager1_OnAddNew);
            }
            if (HasFunction("CRMFrmDeleteSellButton"))
            {
                this.B7IEA1Xk0bs.OnDeleteSelected += new EventHandler(winGridViewPager1_OnDeleteSelected);
            }
            this.B7IEA1Xk0bs.OnRefresh += new EventHandler(winGridViewPager1_OnRefresh);
            // OkdEATd7WR5 is handed to the pager as extra menu content.
            this.B7IEA1Xk0bs.AppendedMenu = this.OkdEATd7WR5;
            this.B7IEA1Xk0bs.ShowLineNumber = true;
            this.B7IEA1Xk0bs.BestFitColumnWith = false;
            this.B7IEA1Xk0bs.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.B7IEA1Xk0bs.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.B7IEA1Xk0bs.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            // gridControl1 must already have a ContextMenuStrip at this point, because the Opening
            // event is reached through it directly.
            this.B7IEA1Xk0bs.gridControl1.ContextMenuStrip.Opening += new CancelEventHandler(gridControl1_ContextMenuStrip_Opening);

            // Controls holds only direct children, so controls nested deeper inside lsBEAM1vZ75 do
            // not get this KeyDown handler.
            foreach (Control item in this.lsBEAM1vZ75.Controls)
            {
                item.KeyDown += new KeyEventHandler(FrmDmEmployee_KeyDown);
            }

            // The export right drives both the form's own export control and the pager's export
            // button.
            this.kJ4EAZD4Ery.Visible = HasFunction("CRMFrmAddSellButton");
            this.VjkEAUqmEJA.Visible = HasFunction("CRMFrmImportSellButton");
            bool canExport = HasFunction("CRMFrmExportSellButton");
            this.EcpEAf26KRx.Visible = canExport;
            this.B7IEA1Xk0bs.ShowExportButton = canExport;
        }

        #region 右击菜单事件
        private void gridControl1_ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            object state = this.B7IEA1Xk0bs.gridView1.GetFocusedRowCellValue("SellState");
            // Only a state that is present but empty hides NOIEA38bld8 and shows jNgEABk5JDu. A
            // null value, or any text such as "成功", takes the else branch and shows NOIEA38bld8
            // instead.
            if (state != null && string.IsNullOrEmpty(state.ToString()))
            {
                NOIEA38bld8.Visible = false;
                jNgEABk5JDu.Visible = true;
            }
            else
            {
                NOIEA38bld8.Visible = true;
                jNgEABk5JDu.Visible = false;
            }
        }
        #endregion

        #region GridView显示事件
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime))
            {
                string columnName = e.Column.FieldName;
                if (e.Value != null)
                {
                    // A value at or before 1900-01-01 is shown blank. Any later value keeps only
                    // its year-month-day part and drops the time.
                    if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-01-01"))
                        e.DisplayText = "";
                    else
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                }
            }
            else if (e.Column.FieldName == "CustomerId")
            {
                // Ids are resolved to names through a business lookup each time a cell's display
                // text is requested.
                if (e.Value != null)
                    e.DisplayText = BLLFactory<Customer>.Instance.GetCustomerName(e.Value.ToString());
            }
            else if (e.Column.FieldName == "ContactMan")
            {
                if (e.Value != null)
                    e.DisplayText = BLLFactory<Contact>.Instance.GetContactName(e.Value.ToString());
            }
            else if (e.Column.FieldName == "Creator" || e.Column.FieldName == "Editor" || e.Column.FieldName == "Executor")
            {
                if (e.Value != null)
                    e.DisplayText = SecurityHelper.GetFullNameByID(e.Value.ToString());
            }
            else if (e.Column.FieldName == "EstimatePrice" || e.Column.FieldName == "DealPrice" || e.Column.FieldName == "CostPrice")
            {
                // Prices are parsed and shown with two decimals, so "12.5" displays as "12.50".
                if (e.Value != null)
                    e.DisplayText = e.Value.ToString().ToDecimal(0).ToString("0.00");
            }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the SellState and SellName columns get colours. Every other cell keeps its
            // default appearance.
            if (e.Column.FieldName != "SellState" && e.Column.FieldName != "SellName")
            {
                return;
            }

            // The row's SellState value must be non-null here, because ToString is called on it
            // directly.
            string sellState = this.B7IEA1Xk0bs.gridView1.GetRowCellValue(e.RowHandle, "SellState").ToString();
            if (sellState == "成功")
            {
                e.Appearance.BackColor = Color.Brown;
                e.Appearance.BackColor2 = Color.LightCyan;
            }
            if (sellState == "失败")
            {
                e.Appearance.BackColor = Color.Blue;
                e.Appearance.BackColor2 = Color.LightCyan;
            }
            // This test is chained with else-if, while the first two tests are separate. The
            // states are distinct strings, so at most one branch runs, and an unknown state
            // changes nothing.
            if (sellState == "未完成")
            {
                e.Appearance.BackColor = Color.Red;
                e.Appearance.BackColor2 = Color.LightCyan;
            }
            else if (sellState == "进行中")
            {
                e.Appearance.BackColor = Color.Green;
                e.Appearance.BackColor2 = Color.LightCyan;
            }
        }
        #endregion
    }
}
