/*
 * A DevExpress user control that drives a report: pressing Enter in any of four date editors, or
 * the refresh handler, calls PrepareData, and an options change first rebuilds the monitored-item
 * list and then calls PrepareData. Whenever the grid's data source changes, its first two columns
 * get localized captions. BuildSearchFilter turns each filled date box into a condition on a
 * localized field name. The remaining helpers build a chart series bound to a DataTable and
 * Aspose.Cells styles for a report title and for bordered table cells.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Collections.Generic;
using MELNEMEX.HeartPatientMis;
using System.Data;
using Aspose.Cells;
using DevExpress.XtraCharts;


using System;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// 万名用药安全性监测表
    /// </summary>
    public partial class FrmMultiItemReport : DevExpress.XtraEditors.XtraUserControl
    {
        public FrmMultiItemReport()
        {
            // The designer code must run first, because the editors and grid it creates are used
            // right after.
            InitializeComponent();
            //日期控件的回车事件
            this.reportDate.KeyDown += new KeyEventHandler(OnDateKeyDown);
            this.pickupDate.KeyDown += new KeyEventHandler(OnDateKeyDown);
            this.endDate.KeyDown += new KeyEventHandler(OnDateKeyDown);
            this.startDate.KeyDown += new KeyEventHandler(OnDateKeyDown);
            // Captions are reapplied each time the grid is given a new data source, so they follow
            // whatever columns that source produces.
            this.reportGrid.DataSourceChanged += new EventHandler(OnGridSelectionChanged);
        }
        /// <summary>
        /// 回车事件
        /// </summary>
        void OnDateKeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a plain Enter triggers a refresh; Shift+Enter
            // does not. Passing nulls works because OnRefreshClicked never reads its arguments.
            if (e.KeyData == Keys.Enter)
                this.OnRefreshClicked(null, null);
        }

        /// <summary>
        /// 设置表格列标题
        /// </summary>
        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            // Returns early when the view has no columns yet, for example before any data is
            // bound.
            if (this.gridView.Columns.Count <= 0)
                return;
            this.gridView.Columns[0].Caption = LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("ReportCount");
            this.gridView.Columns[1].Caption = LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("BXDHCount");
        }
        /// <summary>
        /// 加载监测项目
        /// </summary>
        private void LoadItemOptions()
        {
            // Clearing first keeps repeated calls, one per options change, from stacking duplicate
            // entries.
            this.itemComboBox.Properties.Items.Clear();
            // Each entry pairs two localized resource strings; the DrugWarning entry uses the same
            // key for both.
            this.itemComboBox.Properties.Items.Add(new CListItem(LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("DrugAdverseReac"), LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("DrugAdverseReaction")));
            this.itemComboBox.Properties.Items.Add(new CListItem(LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("InterventInEvents"), LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("InterventionInEvents")));
            this.itemComboBox.Properties.Items.Add(new CListItem(LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("DrugWarning"), LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("DrugWarning")));
            this.itemComboBox.Properties.Items.Add(new CListItem(LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("InterventionToPrevent"), LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("InterventionToPreventADRs")));
        }
        
        /// <summary>
        /// 构造查询条件
        /// </summary>
        /// <returns></returns>
        private string BuildSearchFilter()
        {//查询条件处理
            SearchCondition sch = new SearchCondition();
            // A blank box adds no condition, so its DateTime value is ignored.
            if (this.reportDate.Text.Trim() != "")
            {
                sch.AddCondition(LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("AdministrationTime"), this.reportDate.DateTime, SqlOperator.GreaterThanOrEqual);
            }
            if (this.pickupDate.Text.Trim() != "")
            {
                sch.AddCondition(LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("AdministrationTime"), this.pickupDate.DateTime, SqlOperator.GreaterThanOrEqual);
            }
            if (this.endDate.Text.Trim() != "")
            {
                // Adding a day and using LessThan makes the end day inclusive: if the editor holds
                // day D at midnight, the bound is before midnight of D+1, which admits any time on
                // D.
                sch.AddCondition(LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("AdministrationTime"), this.endDate.DateTime.AddDays(1), SqlOperator.LessThan);
            }
            if (this.startDate.Text.Trim() != "")
            {
                sch.AddCondition(LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("AdministrationTime"), this.startDate.DateTime.AddDays(1), SqlOperator.LessThan);
            }
            // The condition string from GetConditions is passed through AddField with a localized
            // key and an empty value, and the result is cast to string.
            string strSearchCondition = (string)sch.GetConditions().AddField(LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("FilterCondi"), "");
            return strSearchCondition;
        }
        private void OnRefreshClicked(object sender, EventArgs e)
        {
            // Refreshing does nothing else; all loading happens in PrepareData.
            PrepareData();
        }

        /// <summary>
        /// 创建通用图表序列。
        /// </summary>
        private Series CreateChartSeries(DataTable dt, ViewType viewType, NumericFormat valueFormat)
        {
            var currentSeries = new Series(LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("Title"), viewType);
            currentSeries.DataSource = dt;
            currentSeries.ArgumentScaleType = ScaleType.Qualitative;
            // The DataTable must have a "Name" column for the arguments and a value column named
            // by the current language's "IntervenEventNum" text, so the column name changes with
            // the UI language.
            currentSeries.ArgumentDataMember = "Name";
            currentSeries.ValueScaleType = ScaleType.Numerical;
            currentSeries.ValueDataMembers.AddRange(new string[] { LocalizationHelper.CurrentLanguage.MessageResource.GetMessage("IntervenEventNum") });
            // Point labels show the argument, and the value format passed in is applied to the
            // point values.
            currentSeries.PointOptions.PointView = PointView.Argument;
            {
                currentSeries.PointOptions.ValueNumericOptions.Format = valueFormat;
            }
            {
                currentSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            }

            return currentSeries;
        }

        private void OnOptionsChanged(object sender, EventArgs e)
        {
            // The item list is rebuilt first, and only then is the data reloaded.
            LoadItemOptions();
            PrepareData();
        }

        private void CenterTitleLabel(object sender, EventArgs e)
        {
            // The label's left edge goes to the middle of the area right of the options group:
            // with a group 200 wide and a control 1000 wide, X = 200 + 800/2 = 600. The label's
            // own width is not subtracted.
            titleLabel.Location = new System.Drawing.Point(optionsGroup.Width + (this.Size.Width - optionsGroup.Width) / 2, titleLabel.Location.Y);
        }

        /// <summary>
        /// 创建带边框的单元格格式
        /// </summary>
        private Aspose.Cells.Style CreateBorderedStyle(Aspose.Cells.Workbook book, System.Boolean isTableHead)
        {
            // Each call registers a new style in the workbook and fetches it by the index it
            // returns, so calling again never changes earlier styles.
            int styleIndex = book.Styles.Add();
            Aspose.Cells.Style style = book.Styles[styleIndex];
            // The solid pattern lets ForegroundColor fill the cell; only header cells set that
            // color.
            style.Pattern = BackgroundType.Solid;
            if (isTableHead)
            {
                style.ForegroundColor = System.Drawing.Color.LightGray;
                style.Font.IsBold = true;
                style.Font.Size = 10;
            }
            else
            {
                style.Font.Size = 9;
            }
            // Header and body cells are both centered, with thin borders on all four sides.
            style.HorizontalAlignment = TextAlignmentType.Center;
            style.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
            return style;
        }

        /// <summary>
        /// 创建标题格式
        /// </summary>
        private Aspose.Cells.Style CreateHeaderStyle(Aspose.Cells.Workbook book)
        {
            // The title style is bold, size 12 and centered, with no borders or fill color set.
            int styleIndex = book.Styles.Add();
            Aspose.Cells.Style style = book.Styles[styleIndex];
            style.Pattern = BackgroundType.Solid;
            style.Font.IsBold = true;
            style.Font.Size = 12;
            style.HorizontalAlignment = TextAlignmentType.Center;
            return style;
        }


    }
}
