/*
 * Lets the user pick an item, build a list of field names for it, adjust the charts and export the
 * report to an Excel workbook. Choosing an item reloads the suggested fields and sets ReportTitle.
 * ExportReport later uses that title both as the file name and as the sheet heading. The export
 * writes reportTable, filled elsewhere in the class, and adds images of PrimaryChart and
 * SecondaryChart beneath the rows. So a report must have been built, with both charts drawn,
 * before the export has anything to write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraCharts;
using System.Data;
using DevExpress.XtraEditors.Repository;
using Aspose.Cells;
using System.IO;

namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmMultiItemReport : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 项目选择改变时加载字段列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadReportOptions(object sender, EventArgs e)
        {
            MELNEMEX.Framework.Commons.CListItem item = itemComboBox.SelectedItem as MELNEMEX.Framework.Commons.CListItem;
            // An empty selection or an item with an empty Value leaves the current fields and
            // title unchanged.
            if (item == null || string.IsNullOrEmpty(item.Value))
                return;
            // The old field text, suggestions and chosen list are cleared first, so fields from a
            // previously selected item cannot carry over.
            FieldCombo.Text = "";
            FieldCombo.Properties.Items.Clear();
            FieldListBox.Items.Clear();
            List<string> output = BLLFactory<Patient>.Instance.GetFieldList(item.Value);
            this.FieldCombo.Properties.Items.AddRange(output.ToArray());

            // ReportTitle is read by ExportReport, so the chosen item's text becomes the default
            // file name and the merged first row of the sheet.
            ReportTitle = "项目统计-" + item.Text;
            titleLabel.Text = "" + item.Text;
        }

        /// <summary>
        /// 将输入的字段加入列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReloadFieldItems(object sender, EventArgs e)
        {
            // Blank or whitespace-only input is refused and the cursor goes back to the combo box,
            // so no empty entry reaches the list.
            if (FieldCombo.Text.Trim().Length == 0)
            {
                ShowTips("");
                FieldCombo.Focus();
                return;
            }
            string strKey = FieldCombo.Text.Trim();
            // The check runs on the trimmed text, so typing "Age " when "Age" is already listed
            // adds nothing; the match is exact, so "age" would still be added.
            bool IsExist = FieldListBox.Items.Contains(strKey);
            if (!IsExist)
                FieldListBox.Items.Add(strKey);
        }

        /// <summary>
        /// 回车时加入输入的字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            // Null arguments are fine here because ReloadFieldItems reads only the controls, never
            // sender or e.
            ReloadFieldItems(null, null);
        }

        /// <summary>
        /// 移除列表中选中的字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddSelectedField(object sender, EventArgs e)
        {
            // With nothing selected there is nothing to remove, so the list is left as it is.
            if (FieldListBox.SelectedItem == null)
                return;
            FieldListBox.Items.Remove(FieldListBox.SelectedItem);
        }

        /// <summary>
        /// 双击选项移除该项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFieldListDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click removal reuses the button handler, which works on whatever item the
            // click selected.
            AddSelectedField(null, null);
        }

        /// <summary>
        /// 是否显示数据点标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnShowPointLabelsChanged(object sender, EventArgs e)
        {
            // Only the first series is changed; any other series in PrimaryChart keep their label
            // setting.
            if (PrimaryChart.Series[0] != null)
                PrimaryChart.Series[0].LabelsVisibility = ShowPointLabelsCheck.Checked ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// 是否在图例中显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLegendCheckChanged(object sender, EventArgs e)
        {
            if (PrimaryChart.Series[0] == null)
                return;
            // Like the label option, this touches only the first series of PrimaryChart.
            PrimaryChart.Series[0].ShowInLegend = !LegendCheck.Checked;
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportReport(object sender, EventArgs e)
        {
            try
            {
                // A missing or empty table stops the export before any file is asked for or
                // written.
                if (reportTable == null || reportTable.Rows.Count == 0)
                {
                    ShowTips("没有需要导出的数据！");
                    return;
                }
                // A null or empty path from SaveExcelFile ends the export quietly, with no
                // workbook created.
                string sPath = (string)SaveExcelFile("" + ReportTitle, ".xls");
                if (string.IsNullOrEmpty(sPath))
                    return;

                Workbook workbook = new Workbook();
                Worksheet sheet = workbook.Worksheets[0];
                sheet.PageSetup.Orientation = PageOrientationType.Landscape;
                sheet.PageSetup.Zoom = 100;
                sheet.PageSetup.PaperSize = PaperSizeType.PaperA4;

                // Despite its name, this is the column count that the title and count rows are
                // merged across: index, item name and item code.
                int rowCount = 3;
                Aspose.Cells.Range range = sheet.Cells.CreateRange(0, 0, 1, rowCount);
                range.Merge();
                range.RowHeight = 20;

                range.SetStyle(CreateHeaderStyle(workbook));

                Cell cell = range[0, 0];
                cell.PutValue(ReportTitle);

                // Row 1 holds the record count. The title sits in row 0, and the headers start at
                // row 2.
                range = sheet.Cells.CreateRange(1, 0, 1, rowCount);
                range.Merge();
                range.RowHeight = 15;

                cell = range[0, 0];
                string text = "总记录数：" + reportTable.Rows.Count;
                cell.PutValue(text);

                Aspose.Cells.Style StyleBold = CreateBorderedStyle(workbook, true);
                Aspose.Cells.Style style = CreateBorderedStyle(workbook, false);

                int startRowNo = 2;
                int colno = 0;
                // Each header cell spans two rows (rows 2 and 3) and one column, so data begins at
                // row 4.
                range = sheet.Cells.CreateRange(startRowNo, 0, 2, 1);
                range.Merge();
                range.SetStyle(StyleBold);
                cell = range[0, 0];
                cell.PutValue("序号");
                cell.SetStyle(StyleBold);

                range = sheet.Cells.CreateRange(startRowNo, 1, 2, 1);
                range.Merge();
                range.SetStyle(StyleBold);
                range.ColumnWidth = 40;
                cell = range[0, 0];
                cell.PutValue("项目名称");
                cell.SetStyle(StyleBold);

                range = sheet.Cells.CreateRange(startRowNo, 2, 2, 1);
                range.Merge();
                range.SetStyle(StyleBold);
                range.ColumnWidth = 40;
                cell = range[0, 0];
                cell.PutValue("项目编码");
                cell.SetStyle(StyleBold);

                // Each data row puts a 1-based index in column 0 and every reportTable column from
                // column 1 on. With a table of three columns, columns 1 to 3 are filled, one more
                // than the headers cover.
                startRowNo = startRowNo + 2;
                for (int i = 0; i < reportTable.Rows.Count; i++)
                {
                    cell = sheet.Cells[startRowNo, 0];
                    cell.PutValue(i + 1);
                    cell.SetStyle(style);
                    colno = 1;
                    for (int j = 0; j < reportTable.Columns.Count; j++)
                    {
                        DataRow dr = reportTable.Rows[i];
                        cell = sheet.Cells[startRowNo, colno];
                        cell.PutValue(dr[j]);
                        cell.SetStyle(style);
                        colno++;
                    }
                    startRowNo++;
                }

                // One blank row is left after the data. With 5 data rows, the loop ends at row 9,
                // the caption goes in row 10 and the picture anchors at row 11.
                startRowNo = startRowNo + 1;
                range = sheet.Cells.CreateRange(startRowNo++, 0, 1, rowCount);
                range.Merge();
                range.RowHeight = 15;

                cell = range[0, 0];
                cell.PutValue("\n项目统计 柱状图");
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    ms.Position = 0;
                    // The clone is resized and rendered, not the on-screen chart, so the chart's
                    // size on the form stays the same.
                    ChartControl chart = (ChartControl)this.PrimaryChart.Clone();
                    chart.Size = new System.Drawing.Size(600, 400);
                    chart.ExportToImage(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    sheet.Pictures.Add(startRowNo, 0, ms);
                }

                // Twenty-five rows are skipped to leave room for the first picture. Following the
                // 5-row example, 11 becomes 36 for the second caption and the pie image anchors at
                // row 37.
                startRowNo += 25; range = sheet.Cells.CreateRange(startRowNo++, 0, 1, rowCount);
                range.Merge();
                range.RowHeight = 15;
                cell = range[0, 0];
                cell.PutValue("\n项目统计 饼状图");
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    ms.Position = 0;
                    ChartControl chart = (ChartControl)this.SecondaryChart.Clone();
                    chart.Size = new System.Drawing.Size(800, 300);
                    chart.ExportToImage(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    sheet.Pictures.Add(startRowNo, 0, ms);
                }
                // Nothing reaches disk until this call, so a failure in any earlier step leaves no
                // file behind.
                workbook.Save(sPath);
                if (ShowYesNoAndTips("文件导出成功！已导出到程序目录下！是否打开？") == DialogResult.Yes)
                {
                    // The saved file is opened with the program that the system associates with
                    // .xls files.
                    System.Diagnostics.Process.Start(sPath);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and its message is shown, and no file is opened
                // afterwards.
                LogError(ex);
                ShowErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// 获取图表的图片
        /// </summary>
        /// <param name="chart"></param>
        /// <returns></returns>
        private System.Drawing.Image RenderChartImage(ChartControl chart)
        {
            // The chart is first written to memory as JPEG and then read back as an image.
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            chart.ExportToImage(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            ms.Position = 0;
            System.Drawing.Image image;
            // Image.FromStream needs its stream open for the image's whole lifetime. Copying into
            // a new Bitmap removes that need, so the stream can be closed and the returned image
            // still works.
            using (System.Drawing.Image streamImage = System.Drawing.Image.FromStream(ms))
                image = new System.Drawing.Bitmap(streamImage);
            ms.Close();
            return image;
        }
    }
}
