/*
 * Drives a category statistics report control with admission and discharge date ranges and a
 * diagnosis filter. Pressing Enter in a filter control, clicking search, or changing the field
 * name calls BindingReport. BuildSearchFilter turns the current filter values into a SQL condition
 * string. CreateSeries binds a chart series to a table with Name and Count columns. The two style
 * helpers add Aspose.Cells styles to a workbook for export.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Aspose.Cells;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
#endregion

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// 类目统计报表
    /// </summary>
    public partial class FrmCategoryReport : DevExpress.XtraEditors.XtraUserControl
    {
        public System.String ReportTitle = "类目统计报表";
        /// <summary>
        /// Compared against a fixed value in OnFieldNameChanged to decide whether the diagnosis
        /// filter is preset; the empty default never matches it.
        /// </summary>
        public System.String FieldName = "";
        /// <summary>
        /// Starts as null, so code that reads it must allow for no query having run yet.
        /// </summary>
        private System.Data.DataTable reportData = null;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.DateEdit admitEndDate;
        private DevExpress.XtraEditors.DateEdit admitStartDate;
        private DevExpress.XtraEditors.DateEdit dischargeEndDate;
        private DevExpress.XtraEditors.DateEdit dischargeStartDate;
        private DevExpress.XtraLayout.LayoutControlItem admitStartItem;
        private DevExpress.XtraLayout.LayoutControlItem admitEndItem;
        private DevExpress.XtraLayout.LayoutControlItem dischargeStartItem;
        private DevExpress.XtraLayout.LayoutControlItem dischargeEndItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnDoQuery;
        private DevExpress.XtraLayout.LayoutControlItem buttonItem;
        private DevExpress.XtraCharts.ChartControl statisticsChart;
        private DevExpress.XtraTab.XtraTabControl reportTabs;
        private DevExpress.XtraTab.XtraTabPage chartTabPage;
        private DevExpress.XtraCharts.ChartControl secondChart;
        private DevExpress.XtraTab.XtraTabPage gridTabPage;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl dataGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView dataView;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.SimpleButton exportButton;
        private DevExpress.XtraLayout.LayoutControlItem leaveItem;
        private DevExpress.XtraEditors.CheckEdit includeCheck;
        private DevExpress.XtraEditors.CheckEdit excludeCheck;
        private DevExpress.XtraLayout.LayoutControlItem layCtrItem5;
        public DevExpress.XtraEditors.TextEdit txtLeaveDiagnosis;

        public FrmCategoryReport()
        {
            InitializeChartLayout();
            // These subscriptions use dataGrid and layoutControl, which have no initializer here,
            // so they must already be assigned before this point.
            dataGrid.DoubleClick += new EventHandler(UpdateRowCountCaption);

            //筛选项
            foreach (Control ctrl in layoutControl.Controls)
            {
                ctrl.KeyDown += new KeyEventHandler(HandleEnterKeyPress);
            }
        }


        #region 事件

        private void HandleEnterKeyPress(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Null sender and args are passed in; OnSearchClick ignores both and only rebinds.
                OnSearchClick(null, null);
            }
        }

        private void UpdateRowCountCaption(object sender, EventArgs e)
        {
            // Skips relabelling while the grid has no columns, for example before any data is
            // bound.
            if (dataView.Columns.Count <= 0)
            {
                return;
            }
            dataView.Columns[0].Caption = "<caption 1>";
            dataView.Columns[1].Caption = "<caption 2>";
        }

        private void OnSearchClick(object sender, EventArgs e)
        {
            BindingReport();
        }

        private void OnFieldNameChanged(object sender, EventArgs e)
        {
            // The diagnosis text is set before BindingReport runs, so the rebound report sees the
            // preset value rather than what the user last typed.
            if (FieldName == "<field name>")
            {
                txtLeaveDiagnosis.Text = "<diagnosis text>";
            }
            BindingReport();
        }

        private void CenterTitleLabel(object sender, EventArgs e)
        {
            // Sets the label's left edge to half the control width and keeps its vertical
            // position; with a width of 800 the label starts at x = 400.
            titleLabel.Location = new Point(this.Size.Width / 2, titleLabel.Location.Y);
        }

        #endregion

        #region 查询条件

        private string BuildSearchFilter()
        {
            //创建查询条件
            SearchCondition oSearchCondition = new SearchCondition();
            #region 出院日期
            // Discharge date maps to LeaveDate and admission date to InDate.
            oSearchCondition.SetBetweenValue("LeaveDate", dischargeStartDate,
                this.dischargeEndDate);
            #endregion 
            #region 入院日期
            // Each date range pairs a start and end DateEdit on one column: discharge dates filter
            // LeaveDate and admission dates filter InDate.
            oSearchCondition.SetBetweenValue("InDate", admitStartDate, this.admitEndDate);
            #endregion 

            //住院诊断
            oSearchCondition.AddCondition("leavediagnosis", txtLeaveDiagnosis.Text, SqlOperator.Like);

            // The diagnosis is matched with a Like operator, and the fixed prefix is removed from
            // the generated SQL so the result can be used as a bare condition.
            return oSearchCondition.BuildConditionSql().Replace("<filter prefix>", "");
        }
        #endregion

        #region 报表数据处理

        /// <summary>
        /// Each row of dataTable becomes one point: Name is the category argument and Count the
        /// numeric value. A row with Name "A" and Count 5 gives a labelled point A with value 5,
        /// where format controls how the 5 is shown.
        /// </summary>
        private Series CreateSeries(DataTable dataTable, DevExpress.XtraCharts.ViewType viewType, NumericFormat format)
        {
            Series series = new Series("<series name>", viewType);
            series.DataSource = dataTable;
            series.ArgumentScaleType = ScaleType.Qualitative;
            series.ArgumentDataMember = "Name";
            series.ValueScaleType = ScaleType.Numerical;
            series.ValueDataMembers.AddRange(new string[] { "Count" });
            series.PointOptions.PointView = PointView.ArgumentAndValues;
            series.PointOptions.ValueNumericOptions.Format = format;
            series.LabelsVisibility = DefaultBoolean.True;
            return series;
        }

        #endregion

        #region 导出样式

        private Aspose.Cells.Style CreateBorderedStyle(Aspose.Cells.Workbook workbook, bool isHeader)
        {
            // Each call adds a new style to the workbook's collection, so create the style once
            // per workbook and reuse it instead of calling this for every cell.
            int index = workbook.Styles.Add();
            Aspose.Cells.Style style = workbook.Styles[index];
            style.Pattern = BackgroundType.Solid;
            // Header cells get a light gray fill with bold 10 pt text, and body cells get 9 pt
            // text. Both are centered with thin borders on all four sides.
            if (isHeader)
            {
                style.ForegroundColor = Color.LightGray;
                style.Font.IsBold = true;
                style.Font.Size = 10;
            }
            else
            {
                style.Font.Size = 9;
            }
            style.HorizontalAlignment = TextAlignmentType.Center;
            style.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
            return style;
        }

        /// <summary>
        /// Gives bold, centered 12 pt text with no borders or fill color set, unlike
        /// CreateBorderedStyle. Each call also adds a new style to the workbook.
        /// </summary>
        private Aspose.Cells.Style CreateCellStyle(Aspose.Cells.Workbook workbook)
        {
            int index = workbook.Styles.Add();
            Aspose.Cells.Style style = workbook.Styles[index];
            style.Pattern = BackgroundType.Solid;
            style.Font.IsBold = true;
            style.Font.Size = 12;
            style.HorizontalAlignment = TextAlignmentType.Center;
            return style;
        }

        #endregion
    }
}
