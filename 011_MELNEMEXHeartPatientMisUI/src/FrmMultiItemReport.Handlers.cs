using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.BLL;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// The handlers that the designer part wires, handed on to the report's commands, and the query that
    /// counts the records of each chosen value.
    /// </summary>
    public partial class FrmMultiItemReport
    {
        private void OnSubReportCheckedChanged(object sender, EventArgs e)
        {
            OnShowPointLabelsChanged(sender, e);
        }

        private void OnSingleFieldCheckedChanged(object sender, EventArgs e)
        {
            OnLegendCheckChanged(sender, e);
        }

        private void OnSubReportListMouseUp(object sender, MouseEventArgs e)
        {
            OnFieldListDoubleClick(sender, e);
        }

        private void OnSubReportKeyDown(object sender, KeyEventArgs e)
        {
            OnSearchKeyDown(sender, e);
        }

        private void OnChartClicked(object sender, EventArgs e)
        {
            OnRefreshClicked(sender, e);
        }

        private void OnReloadClicked(object sender, EventArgs e)
        {
            OnRefreshClicked(sender, e);
        }

        private void OnItemChanged(object sender, EventArgs e)
        {
            LoadReportOptions(sender, e);
        }

        private void OnFilterClicked(object sender, EventArgs e)
        {
            ReloadFieldItems(sender, e);
        }

        /// <summary>
        /// Counts, for each value chosen in the list, the records of the chosen item's field that have it and
        /// meet the date filter; the counts fill the grid and both charts.
        /// </summary>
        private void PrepareData()
        {
            CListItem item = itemComboBox.SelectedItem as CListItem;
            if (item == null || string.IsNullOrEmpty(item.Value))
                return;
            string filter = BuildSearchFilter();
            DataTable table = DataTableHelper.CreateTable("Name,Count|Int32");
            try
            {
                foreach (object value in FieldListBox.Items)
                {
                    SearchCondition condition = new SearchCondition();
                    condition.AddCondition(item.Value, Convert.ToString(value), SqlOperator.Equal);
                    // the date filter's own conditions follow its leading "Where (1=1)"
                    string where = condition.BuildConditionSql() + filter.Replace(" Where (1=1) ", " ");
                    DataRow row = table.NewRow();
                    row[0] = value;
                    row[1] = BLLFactory<Patient>.Instance.GetRecordCount(where);
                    table.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
                return;
            }
            reportTable = table;
            reportGrid.DataSource = table;
            PrimaryChart.Series.Clear();
            SecondaryChart.Series.Clear();
            if (table.Rows.Count == 0)
                return;
            PrimaryChart.Series.Add(CreateChartSeries(table, ViewType.Pie, NumericFormat.Percent));
            SecondaryChart.Series.Add(CreateChartSeries(table, ViewType.Bar, NumericFormat.General));
        }
    }
}
