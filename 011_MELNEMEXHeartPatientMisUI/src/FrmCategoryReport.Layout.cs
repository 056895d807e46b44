using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.BLL;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// The report's layout (the date ranges and diagnosis to count over, the charts and the grid) and the query
    /// that fills it.
    /// </summary>
    public partial class FrmCategoryReport
    {
        private void InitializeChartLayout()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new LayoutControl();
            this.Root = this.layoutControl.Root;
            this.admitStartDate = new DateEdit();
            this.admitEndDate = new DateEdit();
            this.dischargeStartDate = new DateEdit();
            this.dischargeEndDate = new DateEdit();
            this.txtLeaveDiagnosis = new TextEdit();
            this.btnDoQuery = new SimpleButton();
            this.exportButton = new SimpleButton();
            this.includeCheck = new CheckEdit();
            this.excludeCheck = new CheckEdit();
            this.titleLabel = new LabelControl();
            this.reportTabs = new XtraTabControl();
            this.chartTabPage = new XtraTabPage();
            this.gridTabPage = new XtraTabPage();
            this.xtraTabPage4 = new XtraTabPage();
            this.statisticsChart = new ChartControl();
            this.secondChart = new ChartControl();
            this.dataGrid = new DevExpress.XtraGrid.GridControl();
            this.dataView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();

            this.layoutControl.Dock = DockStyle.Top;
            this.layoutControl.Height = 74;
            this.admitStartItem = AddItem(this.admitStartDate, "入院日期", 0, 0);
            this.admitEndItem = AddItem(this.admitEndDate, "至", 230, 0);
            this.dischargeStartItem = AddItem(this.dischargeStartDate, "出院日期", 460, 0);
            this.dischargeEndItem = AddItem(this.dischargeEndDate, "至", 690, 0);
            this.leaveItem = AddItem(this.txtLeaveDiagnosis, "出院诊断", 0, 34);
            this.btnDoQuery.Text = "统计";
            this.btnDoQuery.Click += new EventHandler(this.OnSearchClick);
            this.buttonItem = AddItem(this.btnDoQuery, "", 460, 34);
            this.buttonItem.TextVisible = false;
            this.exportButton.Text = "导出Excel";
            this.exportButton.Click += new EventHandler(this.ExportReport);
            this.layCtrItem5 = AddItem(this.exportButton, "", 570, 34);
            this.layCtrItem5.TextVisible = false;
            this.includeCheck.Text = "隐藏标签";
            this.includeCheck.CheckedChanged += new EventHandler(this.ApplyPrimaryOption);
            this.excludeCheck.Text = "隐藏图例";
            this.excludeCheck.CheckedChanged += new EventHandler(this.cbShowLegend_CheckedChanged);
            AddItem(this.includeCheck, "", 690, 34).TextVisible = false;
            AddItem(this.excludeCheck, "", 800, 34).TextVisible = false;

            this.titleLabel.Dock = DockStyle.Top;
            this.titleLabel.Height = 28;
            this.titleLabel.Font = new Font(this.Font.FontFamily, 14f, FontStyle.Bold);
            this.titleLabel.Text = ReportTitle;

            this.statisticsChart.Dock = DockStyle.Fill;
            this.secondChart.Dock = DockStyle.Fill;
            this.dataGrid.Dock = DockStyle.Fill;
            this.dataGrid.MainView = this.dataView;
            this.dataView.GridControl = this.dataGrid;
            this.chartTabPage.Text = "饼图";
            this.chartTabPage.Controls.Add(this.statisticsChart);
            this.xtraTabPage4.Text = "柱状图";
            this.xtraTabPage4.Controls.Add(this.secondChart);
            this.gridTabPage.Text = "数据";
            this.gridTabPage.Controls.Add(this.dataGrid);
            this.reportTabs.Dock = DockStyle.Fill;
            this.reportTabs.TabPages.AddRange(new XtraTabPage[] { this.chartTabPage, this.xtraTabPage4, this.gridTabPage });

            this.Controls.Add(this.reportTabs);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.layoutControl);
            this.Size = new Size(900, 600);
            this.SizeChanged += new EventHandler(this.CenterTitleLabel);
            this.ResumeLayout(false);
        }

        private LayoutControlItem AddItem(Control control, string caption, int x, int y)
        {
            LayoutControlItem item = new LayoutControlItem();
            item.Control = control;
            item.Text = caption;
            item.Location = new Point(x, y);
            item.Size = new Size(x == 0 && y > 0 ? 450 : 220, 30);
            this.Root.Items.Add(item);
            return item;
        }

        /// <summary>
        /// Counts the patients per value of the report's field among those that meet the date ranges and
        /// diagnosis, and shows the counts as a pie, as bars and in the grid.
        /// </summary>
        private void BindingReport()
        {
            this.titleLabel.Text = ReportTitle;
            this.statisticsChart.Series.Clear();
            this.secondChart.Series.Clear();
            if (string.IsNullOrEmpty(FieldName))
                return;
            try
            {
                this.reportData = BLLFactory<Patient>.Instance.GetReportData(FieldName, BuildSearchFilter());
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
                return;
            }
            this.dataGrid.DataSource = this.reportData;
            if (this.reportData.Rows.Count == 0)
                return;

            Series pie = CreateSeries(this.reportData, ViewType.Pie, NumericFormat.Percent);
            PieSeriesLabel label = pie.Label as PieSeriesLabel;
            if (label != null)
                label.Position = PieSeriesLabelPosition.TwoColumns;
            this.statisticsChart.Series.Add(pie);
            this.statisticsChart.Legend.Visible = true;
            this.secondChart.Series.Add(CreateSeries(this.reportData, ViewType.Bar, NumericFormat.General));
            this.reportTabs.SelectedTabPageIndex = 0;
        }
    }
}
