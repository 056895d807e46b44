// Stand-in for Aspose.Cells' WorkbookDesigner (not available here): fills the smart markers of a template
// workbook from data sources. A cell "&=Source.Field" takes the field of each record of the source: the row
// holding the marker is repeated (rows below move down) once for every further record. A cell "&=Source"
// takes the source itself. Records are objects (their properties), DataRows or a DataTable's rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    public partial class WorkbookDesigner
    {
        private readonly Dictionary<string, object> sources = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public Workbook Workbook { get; set; }

        public void SetDataSource(string dataSourceName, object dataSource)
        {
            sources[dataSourceName] = dataSource;
        }

        public void Process()
        {
            IWorkbook book = Workbook.Book;
            for (int s = 0; s < book.NumberOfSheets; s++)
            {
                ISheet sheet = book.GetSheetAt(s);
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row != null)
                        r += ProcessRow(sheet, row);
                }
            }
        }

        /// <summary>Fills the markers of one row; returns how many rows were added below it.</summary>
        private int ProcessRow(ISheet sheet, IRow row)
        {
            List<ICell> markers = new List<ICell>();
            foreach (ICell cell in row.Cells)
            {
                if (cell.CellType == CellType.String && cell.StringCellValue != null && cell.StringCellValue.StartsWith("&="))
                    markers.Add(cell);
            }
            if (markers.Count == 0)
                return 0;
            string sourceName = SourceName(markers[0].StringCellValue);
            List<object> records = Records(sourceName);
            int added = Math.Max(0, records.Count - 1);
            if (added > 0 && row.RowNum < sheet.LastRowNum)
                sheet.ShiftRows(row.RowNum + 1, sheet.LastRowNum, added);
            for (int i = records.Count - 1; i >= 0; i--)
            {
                IRow target = i == 0 ? row : (sheet.GetRow(row.RowNum + i) ?? sheet.CreateRow(row.RowNum + i));
                foreach (ICell marker in markers)
                {
                    string text = marker.StringCellValue;
                    if (!string.Equals(SourceName(text), sourceName, StringComparison.OrdinalIgnoreCase))
                        continue;
                    ICell cell = target.GetCell(marker.ColumnIndex) ?? target.CreateCell(marker.ColumnIndex);
                    if (i > 0 && marker.CellStyle != null)
                        cell.CellStyle = marker.CellStyle;
                    Cell.Write(cell, FieldValue(records[i], FieldName(text)));
                }
            }
            if (records.Count == 0)
            {
                foreach (ICell marker in markers)
                    marker.SetCellValue((string)null);
            }
            return added;
        }

        private static string SourceName(string marker)
        {
            string name = marker.Substring(2);
            int dot = name.IndexOf('.');
            return dot < 0 ? name : name.Substring(0, dot);
        }

        private static string FieldName(string marker)
        {
            int dot = marker.IndexOf('.');
            return dot < 0 ? null : marker.Substring(dot + 1);
        }

        private List<object> Records(string sourceName)
        {
            List<object> records = new List<object>();
            object source;
            if (!sources.TryGetValue(sourceName, out source) || source == null)
                return records;
            DataTable table = source as DataTable;
            IEnumerable items = table != null ? table.Rows : source as IEnumerable;
            if (items == null || source is string)
            {
                records.Add(source);
                return records;
            }
            foreach (object item in items)
                records.Add(item);
            return records;
        }

        private static object FieldValue(object record, string field)
        {
            if (field == null || record == null)
                return record;
            DataRow row = record as DataRow;
            if (row != null)
                return row.Table.Columns.Contains(field) ? row[field] : null;
            PropertyInfo property = record.GetType().GetProperty(field, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return property == null ? null : property.GetValue(record, null);
        }
    }
}
