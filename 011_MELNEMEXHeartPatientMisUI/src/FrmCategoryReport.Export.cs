/*
 * Exports the category report to an Excel workbook through Aspose.Cells. The workbook gets a
 * merged title row and a count row, then a bordered table with a two-row header and one numbered
 * row per reportData row, then JPEG snapshots of statisticsChart and secondChart placed below with
 * captions. The export handler reads reportData and ReportTitle from the control and takes its
 * styles from CreateCellStyle and CreateBorderedStyle. Two checkbox handlers set label and legend
 * visibility on the first series of statisticsChart. RenderChartImage turns a chart into a
 * standalone bitmap, and Dispose releases the designer components container.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using Aspose.Cells;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Drawing.Imaging;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// 报表用户控件
    /// </summary>
    public partial class FrmCategoryReport : XtraUserControl
    {
        /// <summary>
        /// excel文件保存
        /// </summary>
        private void ExportReport(object sender, EventArgs e)
        {
            ChartControl chart;
            try
            {
                // A null or empty result set ends the export with a tip before any save dialog
                // opens, so no file is written.
                if (this.reportData == null || this.reportData.Rows.Count == 0)
                {
                    MessageDxUtil.ShowTips("结果集为空");
                    return;
                }
                // The suggested file name is the report title plus .xls; a null or empty path
                // returned here skips the whole export.
                string excelPath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", ReportTitle), "C:\\");
                if (!string.IsNullOrEmpty(excelPath))
                {
                    Workbook wb = new Workbook();
                    Worksheet ws = wb.Worksheets[0];
                    ws.PageSetup.Orientation = PageOrientationType.Landscape;
                    ws.PageSetup.Zoom = 100;
                    ws.PageSetup.PaperSize = PaperSizeType.PaperA4;
                    Aspose.Cells.Range range;
                    Cell cell;
                    // The title row, the count row and both chart captions are merged across
                    // columns 0 to 9.
                    int iDetailCols = 10;
                    // 标题
                    range = ws.Cells.CreateRange(0, 0, 1, iDetailCols);
                    range.Merge();
                    range.RowHeight = 20;
                    range.Style = CreateCellStyle(wb);
                    cell = range[0, 0];
                    cell.PutValue(this.ReportTitle);
                    // 统计信息
                    range = ws.Cells.CreateRange(1, 0, 1, iDetailCols);
                    range.Merge();
                    range.RowHeight = 15;
                    cell = range[0, 0];
                    string stat = string.Format("总数：{0}", this.reportData.Rows.Count);
                    cell.PutValue(stat);

                    Style headStyle = CreateBorderedStyle(wb, true);
                    Style cellStyle = CreateBorderedStyle(wb, false);

                    // The header starts at row 2, and each header cell is a vertical merge of two
                    // rows, so the data rows start at row 4.
                    int iTopRow = 2;
                    int iLeftCol = 0;
                    range = ws.Cells.CreateRange(iTopRow, iLeftCol, 2, 1);
                    range.Merge();
                    range.Style = headStyle;
                    cell = range[0, 0];
                    cell.PutValue("序号");
                    cell.SetStyle(headStyle);
                    range = ws.Cells.CreateRange(iTopRow, iLeftCol + 1, 2, 1);
                    range.Merge();
                    range.Style = headStyle;
                    range.ColumnWidth = 40;
                    cell = range[0, 0];
                    cell.PutValue("科室");
                    cell.SetStyle(headStyle);
                    range = ws.Cells.CreateRange(iTopRow, iLeftCol + 2, 2, 1);
                    range.Merge();
                    range.Style = headStyle;
                    range.ColumnWidth = 40;
                    cell = range[0, 0];
                    cell.PutValue("床位");
                    cell.SetStyle(headStyle);
                    iTopRow += 2;
                    // 写链表内容
                    for (int index = 0; index < this.reportData.Rows.Count; index++)
                    {
                        cell = ws.Cells[iTopRow, 0];
                        cell.PutValue(index + 1);
                        cell.SetStyle(cellStyle);
                        // Sheet column 0 holds the 1-based row number, and DataTable column j goes
                        // to sheet column j + 1. For example, a table with two columns fills sheet
                        // columns 1 and 2, under the 科室 and 床位 headers.
                        int jj = 1;
                        for (int j = 0; j < this.reportData.Columns.Count; j++)
                        {
                            DataRow dr = this.reportData.Rows[index];
                            cell = ws.Cells[iTopRow, jj];
                            cell.PutValue(dr[j]);
                            cell.SetStyle(cellStyle);
                            jj++;
                        }
                        iTopRow++;
                    }

                    // Leaves one blank row after the table. The caption row is taken by
                    // post-increment, so the picture is anchored in the row right below the
                    // caption.
                    iTopRow++;
                    range = ws.Cells.CreateRange(iTopRow++, 0, 1, iDetailCols);
                    range.Merge();
                    range.RowHeight = 15;
                    cell = range[0, 0];
                    cell.PutValue("按“科室”分类占有比例图：");
                    #region 导出科室图像
                    MemoryStream stream = new MemoryStream();
                    try
                    {
                        stream.Position = 0;
                        // The chart is cloned, resized to 600x400 and exported as JPEG into the
                        // memory stream. The displayed statisticsChart keeps its own size, and the
                        // picture is anchored at column 0 of the current row.
                        chart = (ChartControl)statisticsChart.Clone();
                        chart.Size = new Size(600, 400);
                        chart.ExportToImage(stream, ImageFormat.Jpeg);
                        wb.Worksheets[0].Pictures.Add(iTopRow, iLeftCol, stream);
                    }
                    finally
                    {
                        if (stream != null)
                        {
                            stream.Dispose();
                        }
                    }
                    #endregion

                    #region 导出床位图像
                    // Moves 25 rows down from the first picture's anchor before writing the second
                    // caption, leaving those rows for the first image.
                    iTopRow += 25;
                    range = ws.Cells.CreateRange(iTopRow++, 0, 1, iDetailCols);
                    range.Merge();
                    range.RowHeight = 15;
                    cell = range[0, 0];
                    cell.PutValue("按“病床数”分类占有比例图：");
                    stream = new MemoryStream();
                    try
                    {
                        stream.Position = 0;
                        chart = (ChartControl)secondChart.Clone();
                        // The secondChart clone is rendered at 800x300 in the same way as the
                        // first chart.
                        chart.Size = new Size(800, 300);
                        chart.ExportToImage(stream, ImageFormat.Jpeg);
                        wb.Worksheets[0].Pictures.Add(iTopRow, iLeftCol, stream);
                    }
                    finally
                    {
                        if (stream != null)
                        {
                            stream.Dispose();
                        }
                    }
                    #endregion
                    // 保存
                    wb.Save(excelPath);
                    // Only after a successful save does the user get asked; answering Yes hands
                    // the path to Process.Start to open the file.
                    if (MessageDxUtil.ShowYesNoAndTips("文件已保存,是否打开?") == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(excelPath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog, the workbook building or the save is logged and
                // its message shown. It is not rethrown, so the event handler returns normally.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Exports the chart as JPEG into memory, rewinds the stream and decodes it. The result is
        /// copied into a new Bitmap, so the returned image does not depend on the stream that is
        /// closed in the finally block; GDI+ images loaded by FromStream need their stream kept
        /// open.
        /// </summary>
        private Image RenderChartImage(ChartControl chart)
        {
            MemoryStream stream = null;
            try
            {
                stream = new MemoryStream();
                chart.ExportToImage(stream, ImageFormat.Jpeg);
                stream.Position = 0;
                //返回图片
                using (Image Img = Image.FromStream(stream))
                    return new Bitmap(Img);
            }
            finally
            {
                stream.Close();
            }
        }

        private void ApplyPrimaryOption(object sender, EventArgs e)
        {
            if (statisticsChart.Series[0] != null)
            {
                // A checked includeCheck hides the first series' labels, and an unchecked one
                // shows them.
                statisticsChart.Series[0].LabelsVisibility = includeCheck.Checked ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
            }
        }

        private void cbShowLegend_CheckedChanged(object sender, EventArgs e)
        {
            if (statisticsChart.Series[0] == null)
                return;
            // The first series appears in the legend only while excludeCheck is unchecked.
            this.statisticsChart.Series[0].ShowInLegend = !this.excludeCheck.Checked;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call; the base
            // control's cleanup runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
