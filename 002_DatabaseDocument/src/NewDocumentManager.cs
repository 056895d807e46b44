/*
 * Builds Word .doc files from ADO.NET DataSets with Aspose.Words and reports progress through the
 * stored callback. Each public Generate method opens its own progress step, creates an A4 portrait
 * document and hands the data to one of two ShowTable overloads. Those overloads walk the tables
 * and call GenerateTableWithSql for each one. GenerateTableWithSql writes an optional bold title,
 * a one-cell shaded first row holding the style id text, a caption row and one row per data row,
 * with cell widths taken from GetMustColWidth. The table, view and procedure documents are saved
 * inside the six-argument ShowTable, while the package document is saved by
 * GeneratePackageDocument after all its data sets.
 */
using Aspose.Words;
using Aspose.Words.Tables;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Windows.Forms;

namespace DatabaseDocument
{
    /// <summary>
    /// 文档管理类
    /// </summary>
    public class NewDocumentManager
    {
        #region 字段
        /// <summary>
        /// 保存文档的文件夹
        /// </summary>
        private string wordFolder;
        //进度
        private IProgressCallback progressCallback;
        #endregion

        #region 属性
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="savedFilePath">保存文件的文件夹名称</param>
        public NewDocumentManager(string savedFilePath, IProgressCallback progress)
        {
            // Both values are only stored here; the folder is later combined with a fixed file
            // name per document type, and the callback goes to every ProgressBarHelper call.
            wordFolder = savedFilePath;
            progressCallback = progress;
        }
        #endregion

        #region 方法

        /// <summary>
        /// 生成表格文档
        /// </summary>
        /// <param name="dataSet"></param>
        public void GenerateTableDocument(DataSet dataSet)
        {
            int progressVal = 0, progressValMax = 1;
            string progressText = "文档生成中", wordfilePath = "";
            Document doc;
            DocumentBuilder builder;
            // A false result from StartProgress skips the whole document, so no file is created or
            // written.
            if (ProgressBarHelper.StartProgress(this.progressCallback, progressText, progressValMax, ref progressVal))
            {
                wordfilePath = Path.Combine(wordFolder, "表格方式展示的数据.doc");
                doc = new Document();
                doc.BuiltInDocumentProperties.CreatedTime = DateTime.Now;
                doc.BuiltInDocumentProperties.LastSavedTime = DateTime.Now;
                builder = new DocumentBuilder(doc);
                builder.PageSetup.PaperSize = PaperSize.A4;
                builder.PageSetup.Orientation = Orientation.Portrait;
                // Leading empty paragraph placed before the first table.
                builder.InsertParagraph();
                // A column step of 1 titles every table, because any counter value mod 1 is 0 and
                // ShowTable always takes its else branch; ShowTable also saves the file.
                ShowTable(doc, builder, dataSet, "TableDataStyle", 1, wordfilePath);
            }

        }
        /// <summary>
        /// 内部使用的展示表格
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="builder"></param>
        /// <param name="dataSet"></param>
        /// <param name="tableStyleId"></param>
        /// <param name="tableCol"></param>
        /// <param name="wordfilePath"></param>
        private void ShowTable(Document doc, DocumentBuilder builder, DataSet dataSet, string tableStyleId, int tableCol, string wordfilePath)
        {
            int progressVal = 0, progressValMax = 0;
            string progressText = "";
            // Counts tables from 1; together with tableCol it decides which tables get a title and
            // style text.
            int currentTableCol = 1;

            // Each table is one progress step, so the range equals the number of tables in the
            // data set.
            progressValMax = dataSet.Tables.Count;
            progressText = "文档生成中";
            if (!ProgressBarHelper.StartProgress(this.progressCallback, progressText, progressValMax, ref progressVal))
            {
                return;
            }

            foreach (DataTable table in dataSet.Tables)
            {
                progressText = string.Format("表:{0}", table.TableName);
                // Stopping here returns before doc.Save, so a cancelled run leaves no file at all.
                if (!ProgressBarHelper.IncrProgress(this.progressCallback, progressText, ref progressVal))
                {
                    return;
                }
                // The post-increment tests the old count: with tableCol 2, table 1 gives 1 % 2 = 1
                // (untitled, empty first row), table 2 gives 2 % 2 = 0 (titled), and table 3 is
                // untitled again.
                if (currentTableCol++ % tableCol != 0)
                {
                    GenerateTableWithSql(doc, builder, "", "", table);
                }
                else
                {
                    GenerateTableWithSql(doc, builder, table.TableName, tableStyleId, table);
                }

            }
            // Saved only after every table was written, in the binary Doc format.
            doc.Save(wordfilePath, SaveFormat.Doc);
        }

        /// <summary>
        /// Sums the mapped widths of all columns to size the single-cell first row; for example,
        /// columns 数量, 比率 and Name give 50 + 100 + 50 = 200. The tableFormat width of 660 set in
        /// GenerateTableWithSql plays no part in this sum.
        /// </summary>
        private int GetTotalCol(DataTable table)
        {
            int totalCol = 0;
            string width;
            foreach (DataColumn col in table.Columns)
            {
                width = col.ColumnName;
                totalCol += GetMustColWidth(width);
            }
            return totalCol;
        }

        /// <summary>
        /// 根据数据列的名称来判断该列需要的宽度是多少，其他默认为50
        /// </summary>
        /// <param name="width"></param>
        /// <returns></returns>
        private int GetMustColWidth(string width)
        {
            int totalCol;
            // The parameter holds a column name, not a width; the comparison is exact and
            // case-sensitive, so any other name, null included, falls to the default of 50.
            if (width == "数量")
            {
                totalCol = 50;
            }
            else if (width == "比率")
            {
                totalCol = 100;
            }
            else if (width == "人数")
            {
                totalCol = 150;
            }
            else
            {
                totalCol = 50;
            }

            return totalCol;
        }

        #region 根据sql语句动态生成表格
        /// <summary>
        /// 根据Sql语句动态生成表格
        /// </summary>
        /// <param name="doc">文档对象</param>
        /// <param name="builder">文档生成器</param>
        /// <param name="title">动态表格的标题</param>
        /// <param name="tableStyleId">Word文档中的表格样式Id</param>
        /// <param name="dt">要生成表格的DataTable数据集</param>
        private void GenerateTableWithSql(Document doc, DocumentBuilder builder, string title, string tableStyleId, DataTable dt)
        {
            try
            {
                // A blank paragraph separates this table from the content before it.
                builder.InsertParagraph();
                // An empty title, as passed for untitled tables by ShowTable, writes nothing above
                // the table.
                if (!string.IsNullOrEmpty(title))
                {
                    builder.Font.Size = 10;
                    builder.Font.Bold = true;
                    builder.Write(title);
                }

                builder.StartTable();
                builder.RowFormat.HeadingFormat = true;
                builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;
                // Computed before the first row so that its single cell can span the columns
                // below.
                int totalCol = GetTotalCol(dt);

                //标题行
                builder.InsertCell();
                builder.CellFormat.Borders.LineStyle = Aspose.Words.LineStyle.Single;
                builder.CellFormat.Borders.Color = Color.Black;
                // The width equals GetTotalCol, the sum of the mapped widths of the columns
                // written in the next rows.
                builder.CellFormat.Width = totalCol;
                builder.Font.Size = 9;
                builder.Font.Bold = true;
                builder.CellFormat.Shading.BackgroundPatternColor = Color.LightGray;
                builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;
                builder.CellFormat.VerticalAlignment = CellVerticalAlignment.Center;
                builder.CellFormat.VerticalMerge = CellMerge.None;
                // tableStyleId is written as cell text, not applied as a Word table style; an
                // empty id leaves this row blank.
                builder.Write(tableStyleId);
                builder.EndRow();

                //列标题行
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Caption cells keep the bold 9pt font and light gray shading set for the
                    // first row, since the builder keeps that formatting until it is changed.
                    builder.InsertCell(); //通过InsertCell方法添加单元格
                    string columnName = dt.Columns[i].ColumnName;
                    int width = GetMustColWidth(columnName);
                    // The tableFormat column is widened to 660 and wraps its text, because it
                    // holds longer content than the mapped widths allow.
                    if (columnName == "tableFormat")
                    {
                        width = 660;
                        builder.CellFormat.WrapText = true;
                    }
                    builder.CellFormat.Width = width;
                    builder.ParagraphFormat.Alignment = ParagraphAlignment.Center;
                    // Caption falls back to ColumnName in ADO.NET when no caption was set.
                    builder.Write(dt.Columns[i].Caption);
                }
                builder.EndRow();

                //数据行
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        string columnName = dt.Columns[j].ColumnName;
                        // DBNull values convert to an empty string through ToString, so empty
                        // cells are still inserted.
                        string value = dt.Rows[i][j].ToString();
                        builder.InsertCell();
                        // Resets the bold font and gray shading inherited from the caption row;
                        // the font size stays at 9.
                        builder.Font.Bold = false;
                        builder.CellFormat.Shading.BackgroundPatternColor = Color.White;
                        builder.ParagraphFormat.Alignment = ParagraphAlignment.Left;
                        int width = GetMustColWidth(columnName);
                        if (columnName == "tableFormat")
                        {
                            width = 660;
                            builder.CellFormat.WrapText = true;
                        }
                        builder.CellFormat.Width = width;
                        builder.Write(value);
                    }
                    builder.EndRow();
                }

                builder.EndTable();
                // A trailing paragraph keeps the next title or table from joining this table.
                builder.InsertParagraph();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller moves on to the next
                // table and still saves the document.
                LogTextHelper.Error(ex);
            }
        }
        #endregion

        /// <summary>
        /// 生成视图文档
        /// </summary>
        /// <param name="dataSet"></param>
        public void GenerateViewDocument(DataSet dataSet)
        {
            int progressVal = 0, progressValMax = 1;
            string progressText = "文档生成中", wordfilePath = "";
            Document doc;
            DocumentBuilder builder;
            if (ProgressBarHelper.StartProgress(this.progressCallback, progressText, progressValMax, ref progressVal))
            {
                wordfilePath = Path.Combine(wordFolder, "视图展示的数据.doc");
                doc = new Document();
                doc.BuiltInDocumentProperties.CreatedTime = DateTime.Now;
                doc.BuiltInDocumentProperties.LastSavedTime = DateTime.Now;
                builder = new DocumentBuilder(doc);
                builder.PageSetup.PaperSize = PaperSize.A4;
                builder.PageSetup.Orientation = Orientation.Portrait;
                builder.InsertParagraph();
                // A column step of 2 alternates untitled and titled tables, starting with an
                // untitled one.
                ShowTable(doc, builder, dataSet, "TableDataStyle", 2, wordfilePath);
            }
        }

        /// <summary>
        /// 生成存储过程文档
        /// </summary>
        /// <param name="dataSet"></param>
        public void GenerateProcedureDocument(DataSet dataSet)
        {
            int progressVal = 0, progressValMax = 1;
            string progressText = "文档生成中", wordfilePath = "";
            Document doc;
            DocumentBuilder builder;
            if (ProgressBarHelper.StartProgress(this.progressCallback, progressText, progressValMax, ref progressVal))
            {
                wordfilePath = Path.Combine(wordFolder, "存储过程描述.doc");
                doc = new Document();
                doc.BuiltInDocumentProperties.CreatedTime = DateTime.Now;
                doc.BuiltInDocumentProperties.LastSavedTime = DateTime.Now;
                builder = new DocumentBuilder(doc);
                builder.PageSetup.PaperSize = PaperSize.A4;
                builder.PageSetup.Orientation = Orientation.Portrait;
                builder.InsertParagraph();
                // Same layout as the view document, but titled tables show ProcedureDataStyle in
                // their first row.
                ShowTable(doc, builder, dataSet, "ProcedureDataStyle", 2, wordfilePath);
            }
        }


        /// <summary>
        /// 创建数据包文档
        /// </summary>
        /// <param name="packageSet">数据包</param>
        public void GeneratePackageDocument(Dictionary<string, DataSet> packageSet)
        {
            int progressVal = 0, progressValMax = 1;
            string progressText = "文档生成中";
            // Returning here happens before any document is created, so nothing is written.
            if (!ProgressBarHelper.StartProgress(this.progressCallback, progressText, progressValMax, ref progressVal))
            {
                return;
            }

            string wordFile = Path.Combine(wordFolder, "数据包展示的数据.doc");
            Document doc = new Document();
            doc.BuiltInDocumentProperties.CreatedTime = DateTime.Now;
            doc.BuiltInDocumentProperties.LastSavedTime = DateTime.Now;
            DocumentBuilder builder = new DocumentBuilder(doc);

            builder.PageSetup.PaperSize = PaperSize.A4;
            builder.PageSetup.Orientation = Orientation.Portrait;
            builder.InsertParagraph();
            // Dictionary keys serve as titles, and each data set gets its own progress range
            // inside ShowTable. A cancelled data set only returns from ShowTable, so the loop
            // continues and the file is still saved.
            foreach (string tableTitle in packageSet.Keys)
            {
                ShowTable(doc, builder, packageSet[tableTitle], "ProcedureDataStyle", 2, tableTitle, wordFile);
            }
            // One save after all data sets, because this ShowTable overload does not save.
            doc.Save(wordFile, SaveFormat.Doc);
        }

        /// <summary>
        /// 内部使用的展示表格
        /// </summary>
        /// <param name="doc">文档对象</param>
        /// <param name="builder">文档对象生成器</param>
        /// <param name="dataSet">数据集对象</param>
        /// <param name="tableStyleId">表格样式</param>
        /// <param name="tableCol"></param>
        /// <param name="progressTitle"></param>
        /// <param name="wordfilePath"></param>
        private void ShowTable(Document doc, DocumentBuilder builder, DataSet dataSet, string tableStyleId, int tableCol, string progressTitle, object wordfilePath)
        {
            int progressVal = 0, progressValMax = 0;
            string progressText = "", tableText = "";

            // Each table is one progress step; unlike the other overload this one never saves,
            // leaving that to its caller.
            progressValMax = dataSet.Tables.Count;
            progressText = "文档生成中";
            tableText = string.Empty;
            if (!ProgressBarHelper.StartProgress(this.progressCallback, progressText, progressValMax, ref progressVal))
            {
                return;
            }

            foreach (DataTable table in dataSet.Tables)
            {
                tableText = string.Format("表:{0}", table.TableName);
                if (!ProgressBarHelper.IncrProgress(this.progressCallback, tableText, ref progressVal))
                    return;

                // Tables marked with a tableFormat extended property get their title but an empty
                // first row; all others show the style id text there.
                if (table.ExtendedProperties["tableFormat"] != null)
                {
                    // continue skips the styled call below, so each table is written once.
                    GenerateTableWithSql(doc, builder, table.TableName, "", table);
                    continue;
                }
                GenerateTableWithSql(doc, builder, table.TableName, tableStyleId, table);
            }
        }

        #endregion

    }
}
