/*
 * Moves data between Aspose.Cells workbooks and DataTable, DataSet or row-list objects. Export
 * methods create or open a workbook, write values cell by cell and save it to a path. Two of them
 * turn Bitmap values into embedded JPEG pictures. Import methods open a file, turn a sheet or a
 * range into a DataTable with Cells.ExportDataTable, then place the sheet's pictures into the
 * matching table or row cells. The methods are static and share no state, and each reports through
 * a bool result and an out error string. Several of them keep going after a per-row or per-picture
 * exception, so a true result can come with a non-empty error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aspose.Cells;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;


namespace SpreadsheetExchange
{
    /// <summary>
    /// Holds only static methods and has no fields, so calls are independent and each one opens or
    /// creates its own Workbook.
    /// </summary>
    internal class WorkbookDataExchange
    {

        /// <summary>
        /// 按指定列把Datatable写入Excel模板
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="byarys"></param>
        /// <param name="path"></param>
        /// <param name="error"></param>
        /// <param name="iRow"></param>
        /// <param name="jColumn"></param>
        /// <returns></returns>
        public static bool FillTemplateRows( DataTable dt , ArrayList byarys ,string path, out string error, int iRow,  int jColumn)
        {
            error ="";
            // Only a null table is rejected here; a table with no rows still opens and re-saves
            // the template unchanged.
            if (dt == null)
            {
                error = "没有数据！";
                return false;
            }

            Workbook workbook = new Workbook();
            // The template at path is opened and later overwritten in place, so the file must
            // already exist; open and save failures are not caught and propagate to the caller.
            workbook.Open(path);
            Worksheet sheet = workbook.Worksheets[0];
            Cells cells = sheet.Cells;

            foreach (System.Data.DataRow dr in dt.Rows)          
            {
                try
                {
                    // Every data row inserts a fresh row at index iRow, which then advances, so the
                    // sheet holds the table rows in their original order below the starting row.
                    cells.InsertRow(iRow);

                    // byarys decides both which columns are written and their order: with byarys
                    // {"Name","Age"} and jColumn 2, Name goes to sheet column 2 and Age to column
                    // 3.
                    for (int j = 0; j < byarys.Count; j++)//导出的列数
                    {
                        string colName = byarys[j].ToString() ;

                        for (int i = 0; i < dt.Columns.Count; i++)//数据列数
                        {
                            // Names are compared exactly; a name with no matching table column
                            // leaves its target cell empty, and the break keeps only the first
                            // matching column.
                            if (colName == dt.Columns[i].ColumnName)
                            {
                                cells[iRow, jColumn + j].PutValue(dr[dt.Columns[i].ColumnName]);
                                break;
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failing row is recorded and skipped, but iRow still advances below, so the
                    // next row does not overwrite it.
                    error = error + "出错原因：" + ex.Message;
                }
                iRow++;
            }

            workbook.Save(path);

            // Returns true even when rows failed; callers must check error to see partial
            // failures.
            return true;
        }

        /// <summary>
        /// Datatable转Excel,包括图片导出
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="path"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool ExportDataTableToExcel(DataTable dt, string path, out string error)
        {
            error = "";
            
            try
            {
                if (dt == null)
                {
                    error = "没有数据！";
                    return false;
                }

                Workbook workbook = new Workbook();
                Worksheet sheet = workbook.Worksheets[0];
                Cells cells = sheet.Cells;

                // index is incremented before each row is written, so sheet row 0 stays empty and
                // the first data row lands in row 1; no header row is written.
                int index = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    index++;
                    try
                    {
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            // Images are detected by the exact runtime type name; DBNull and every
                            // other value type fall through to PutValue.
                            if (dr[i].GetType().ToString() == "System.Drawing.Bitmap")
                            { 
                                Bitmap bmp = (Bitmap)dr[i];
                                System.IO.MemoryStream image_stream = new System.IO.MemoryStream();
                                bmp.Save(image_stream,System.Drawing.Imaging.ImageFormat.Jpeg);
                                // Each bitmap is added as a picture anchored at the same row and
                                // column its value would have occupied.
                                sheet.Pictures.Add(index, i, image_stream);
                            }
                            else
                            {
                                //写入值为说内容，可能数据类型大小不同
                                cells[index, i].PutValue(dr[i]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A per-row failure is appended and the loop continues, so the method can
                        // return true with a non-empty error.
                        error = error + "出错原因：" + ex.Message;
                    }
                }

                workbook.Save(path);

                return true;
            }
            catch (Exception ex)
            {
                // Only failures outside the row loop, such as saving, make the method return
                // false.
                error = error +"出错原因："+ ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Datatable转Excel,带表头样式、自动列宽和冻结首行
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="path"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool ExportStyledDataTable(DataTable dt, string path, out string error)
        {
            error = "";
            Workbook workbook = new Workbook();
            
            try
            {
                if (dt == null)
                {
                    error = "没有数据！";
                    return false;
                }

                // One shared style object is added to the workbook and assigned to every header
                // cell: centred, bold text on a solid green fill.
                Style style = workbook.Styles[workbook.Styles.Add()];
                style.HorizontalAlignment = TextAlignmentType.Center;
                style.ForegroundColor = Color.FromArgb(153, 204, 0);

                style.Pattern = BackgroundType.Solid;

                style.Font.IsBold = true;
                //写表头
                int index = 0;
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    DataColumn dc = dt.Columns[i];
                    // Caption is used as the header text, and ColumnName only when Caption is
                    // null.
                    string ColName = dc.Caption ?? dc.ColumnName;//title存储的是表头，没有的话则是列名
                    //调用Aspose的Worksheets对象（因为是第一个Sheet，所以索引为0）。使用Cell函数写内容
                    workbook.Worksheets[0].Cells[index, i].PutValue(ColName);
                    workbook.Worksheets[0].Cells[index, i].Style = style;
                }
                // The header occupies row 0, so data rows start at row 1.
                index++;

                foreach (DataRow dr in dt.Rows)
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // Every value is written as its ToString text, so numbers and dates become
                        // text cells, and DBNull becomes an empty string.
                        workbook.Worksheets[0].Cells[index, i].PutValue(dr[i].ToString());
                    }
                    index++;
                }

            for (int i = 0; i < dt.Columns.Count; i++)
            {
                // Each column width is fitted to the content of rows 0 to 150, so longer text
                // further down does not widen the column.
                workbook.Worksheets[0].AutoFitColumn(i, 0, 150);
            }

            // Freezes the header row so it stays visible while scrolling.
            workbook.Worksheets[0].FreezePanes(1, 0, 1, dt.Columns.Count);
            workbook.Save(path);

            return true;
            }
            catch (Exception ex)
            {
                error = error +"出错原因："+ ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Dataset转Excel，包括图片导出
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="path"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool ExportDataSetToExcel(DataSet ds,string path, out string error)
        {
             // Only the first table of the DataSet is exported, with pictures handled as in
             // ExportDataTableToExcel; ds must contain at least one table, or the indexer throws
             // outside any catch.
             if(ExportDataTableToExcel(ds.Tables[0], path, out error))
                return true;
            else
            {
                // On failure the inner message is prefixed once more; on success any per-row
                // messages from the inner call are passed through unchanged.
                error = "出错原因："+error ;
                return false;
            }
                
        }

        /// <summary>
        /// Excel导入Datatable
        /// </summary>
        /// <param name="filenames"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool ImportFirstSheet(string filenames, out System.Data.DataTable dataTable, out string error)
        {
            error = "";
            dataTable = null;

            try
            {
                if (File.Exists(filenames) == false)
                {
                    error = "文件不存在！";
                    dataTable = null;
                    return false;
                }

                Workbook book = new Workbook();
                book.Open(filenames);
                Worksheet worksheet = book.Worksheets[0];
                // Reads the whole used area of the first sheet, from cell (0,0) through MaxRow and
                // MaxColumn, into a new table.
                dataTable = worksheet.Cells.ExportDataTable(0, 0, worksheet.Cells.MaxRow + 1, worksheet.Cells.MaxColumn + 1);

                Pictures pics = worksheet.Pictures;
                if (pics.Count > 0)
                {
                    string error1 = "";
                    // The same table is passed in and received back, so pictures are written into
                    // dataTable in place; their messages are appended to error while true is still
                    // returned.
                    if (ImportPictures(pics, dataTable, out dataTable, out error1) == false)
                    {
                        error = error + error1;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception replaces error and yields false, with dataTable left as whatever
                // had been assigned before the exception.
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Excel导入DatatableArry
        /// </summary>
        /// <param name="filenames"></param>
        /// <param name="dataTable"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool ImportAllSheets(string filenames, out System.Data.DataTable[] dataTable, out string error)
        {
            error = "";
            dataTable = null;
            int sheetnum = 0;

            try
            {
                if (File.Exists(filenames) == false)
                {
                    error = "文件不存在！";
                    dataTable = null;
                    return false;
                }

                Workbook book = new Workbook();
                book.Open(filenames);
                sheetnum = book.Worksheets.Count;
                // One table is created per worksheet, and its array index matches the sheet index.
                dataTable = new System.Data.DataTable[sheetnum];
                for (int i = 0; i < sheetnum; i++)
                {
                    Worksheet worksheet = book.Worksheets[i];
                    dataTable[i] = worksheet.Cells.ExportDataTable(0, 0, worksheet.Cells.MaxRow + 1, worksheet.Cells.MaxColumn + 1);

                    Pictures pics = worksheet.Pictures;
                    if (pics.Count > 0)
                    {
                        string error1 = "";
                        if (ImportPictures(pics, dataTable[i], out dataTable[i], out error1) == false)
                        {
                            // Picture messages from every sheet accumulate in a single error
                            // string.
                            error = error + error1;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 指定区域Excel导成Datatable
        /// </summary>
        /// <param name="filenames"></param>
        /// <param name="dataTable"></param>
        /// <param name="Left"></param>
        /// <param name="Top"></param>
        /// <param name="Right"></param>
        /// <param name="Bottom"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool ImportRange(string filenames, out System.Data.DataTable dataTable, int Left, int Top, int Right, int Bottom, out string error)
        {
            error = "";
            dataTable = null;

            try
            {
                if (File.Exists(filenames) == false)
                {
                    error = "文件不存在！";
                    dataTable = null;
                    return false;
                }

                Workbook book = new Workbook();
                book.Open(filenames);
                Worksheet worksheet = book.Worksheets[0];
                // ExportDataTable takes a first row, first column, row count and column count:
                // Top is the first row, Left the first column, and the edges are inclusive.
                dataTable = worksheet.Cells.ExportDataTable(Top, Left, Bottom - Top + 1, Right - Left + 1);
                // For example, Left 1, Top 2, Right 3 and Bottom 5 give 4 rows and 3 columns
                // starting at sheet row 2, column 1. No pictures are imported by this method.
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Excel导入DataSet，包括图片
        /// </summary>
        /// <param name="filenames"></param>
        /// <param name="ds"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool  ImportFileToDataSet(string filenames, out DataSet ds, out string error)
        {
            DataTable dt = new DataTable();
            ds = new DataSet();


            // A new DataSet is returned even on failure, but the table is added only when the
            // import succeeds, so on success ds holds exactly one table.
            if (ImportFirstSheet(filenames, out  dt, out error) )
            {
                ds.Tables.Add(dt);
                return true;
            } 
            else
            {
                // The import's message is prefixed so the caller can tell it came from this
                // wrapper.
                error = "出错原因：" + error;
                return false;
            }
        }

        /// <summary>
        /// Excel导成Picturs图片对象
        /// </summary>
        /// <param name="filenames"></param>
        /// <param name="pictures"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool LoadSheetPictures(string filenames, out Pictures[] pictures, out string error)
        {
            error = "";
            pictures = null;

            try
            {
                if (File.Exists(filenames) == false)
                {
                    error = "文件不存在！";
                    pictures = null;
                    return false;
                }

                Workbook book = new Workbook();
                book.Open(filenames);
                // Each array slot holds the Pictures collection of the sheet with the same index;
                // the collections belong to the workbook opened here.
                pictures = new Pictures[book.Worksheets.Count];
                for (int i = 0; i < book.Worksheets.Count; i++)
                {
                    pictures[i] = book.Worksheets[i].Pictures;

                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 图片导入Datatable
        /// </summary>
        /// <param name="pics"></param>
        /// <param name="dataTable"></param>
        /// <param name="dtable"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        private static bool ImportPictures(Pictures pics, System.Data.DataTable dataTable, out System.Data.DataTable dtable, out string error)
        {
            error = "";
            // dtable is the same table reference as dataTable, so the caller's table is modified
            // directly and not copied.
            dtable = dataTable;
            // Select with no filter returns the table's rows as an array, so a picture's sheet row
            // can be used directly as a row index.
            DataRow[] dr = dtable.Select();

            foreach (Picture pic in pics)
            {
                try
                {
                    System.Console.WriteLine(pic.GetType().ToString());
                    MemoryStream img = new MemoryStream();
                    // The stream is rewound after Write. Image.FromStream needs
                    // the full image data, and the stream must stay open for as long as the image
                    // is used.
                    img.Write(pic.Data, 0, pic.Data.Length);
                    img.Position = 0;
                    System.Drawing.Image m_image = System.Drawing.Image.FromStream(img);
                    // A picture whose anchor row or column lies outside the table throws here; the
                    // catch records it, and that picture is skipped.
                    dr[pic.UpperLeftRow][pic.UpperLeftColumn] = m_image;
                }
                catch (Exception ex)
                {
                    // Failures are only collected; the method returns true in every case.
                    error = error + "失败原因：" + ex.Message;

                }
            }

            return true;
        }

        /// <summary>
        /// Excel导出IList数组形式集合
        /// </summary>
        /// <param name="filenames"></param>
        /// <param name="RowList"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool ImportRowsWithImages(string filenames, out IList[] RowList, out string error)
        {
            error = "";
            RowList = null;
            DataTable dt = new DataTable();
            Pictures[] pictures = null;

            // Both calls open the same file, so it is read twice; if either call fails, false is
            // returned and error holds the failing call's message.
            if (ImportFirstSheet(filenames, out dt, out error) && LoadSheetPictures(filenames, out pictures, out error))
            {
                // Each row becomes one ArrayList of its cell values in column order, so the result
                // is a jagged array with one list per table row.
                RowList = new ArrayList[dt.Rows.Count];

                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    RowList[i] = new ArrayList(dt.Columns.Count);
                    for (int tempc = 0; tempc <= dt.Columns.Count - 1; tempc++)
                    {
                        RowList[i].Add(dr[tempc]);
                    }

                    i = i + 1;
                }
                // Pictures from the first sheet are laid onto its rows by position.
                // Out-of-range positions are skipped, and raw picture bytes replace any value
                // already in that cell.
                for (i = 0; i < Math.Min(pictures.Length, 1); i++)
                {
                    foreach (Picture pic in pictures[i])
                    {
                        try
                        {
                            if (pic.UpperLeftRow < dt.Rows.Count && pic.UpperLeftColumn < dt.Columns.Count)
                                RowList[pic.UpperLeftRow][pic.UpperLeftColumn] = pic.Data;
                        }
                        catch (Exception ex)
                        {
                            // Messages are appended without a separator, so several failures run
                            // together in one string.
                            error += ex.Message;
                        }
                    }
                }
            }
            else
            {
                return false;
            }


            return true;

        }

        /// <summary>
        /// 上面的导出方法的逆操作 上面IList集合导出到Excel
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="RowList"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool ExportRowListsToExcel(string FileName, IList[] RowList, out string error)
        {
           
            error = "";

            
            Workbook workbook = new Workbook();
            Worksheet sheet = workbook.Worksheets[0];
            Cells cell = sheet.Cells;
            int index = 0;
            // The new sheet is emptied of pictures and cells before writing, so only RowList
            // content appears in the saved file.
            sheet.Pictures.Clear();
            cell.Clear();

            // Each list becomes one sheet row, starting at row 0, and element i of a list goes to
            // column i.
            foreach (IList ilist in RowList)
            {
                for (int i = 0; i <= ilist.Count - 1; i++)
                {

                    try
                    {
                         // A null element makes GetType throw; the catch records the message and
                         // that cell stays empty.
                         System.Console.WriteLine(i.ToString() + "  :" +ilist[i].GetType().ToString()  );
                        // Only Bitmap values become pictures; byte arrays and all other values,
                        // including those from ImportRowsWithImages, go to PutValue.
                        if (ilist[i].GetType().ToString() == "System.Drawing.Bitmap")
                        {
                            Bitmap bmp = (Bitmap)ilist[i];
                            System.IO.MemoryStream image_stream = new System.IO.MemoryStream();
                            bmp.Save(image_stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                            sheet.Pictures.Add(index, i, image_stream);
                        }
                        else
                        {
                            cell[index, i].PutValue(ilist[i]);

                        }
                    }
                    catch (Exception ex)
                    {
                        // Per-cell failures accumulate in error, and the loop moves on to the next
                        // cell.
                        error = error +  ex.Message ;
                    }

                  
                }
                index = index + 1;
            }

            // Save failures are not caught and propagate to the caller; otherwise the method
            // returns true even if error is non-empty.
            workbook.Save(FileName);


            return true;
        }

    }
}
