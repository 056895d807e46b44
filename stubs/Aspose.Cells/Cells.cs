// Stand-in for Aspose.Cells' Cells and Cell (not available here): cell values of an NPOI sheet.
using System;
using System.Data;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    public partial class Cells
    {
        internal readonly ISheet Sheet;
        private readonly Workbook workbook;

        internal Cells(Workbook workbook, ISheet sheet)
        {
            this.workbook = workbook;
            Sheet = sheet;
        }

        public Workbook Workbook
        {
            get { return workbook; }
        }

        public Cell this[int row, int column]
        {
            get
            {
                IRow sheetRow = Sheet.GetRow(row) ?? Sheet.CreateRow(row);
                return new Cell(sheetRow.GetCell(column) ?? sheetRow.CreateCell(column));
            }
        }

        /// <summary>The last row index that holds a cell (-1 for an empty sheet).</summary>
        public int MaxRow
        {
            get { return Sheet.PhysicalNumberOfRows == 0 ? -1 : Sheet.LastRowNum; }
        }

        /// <summary>The last column index that holds a cell (-1 for an empty sheet).</summary>
        public int MaxColumn
        {
            get
            {
                int max = -1;
                for (int r = 0; r <= Sheet.LastRowNum; r++)
                {
                    IRow row = Sheet.GetRow(r);
                    if (row != null)
                        max = Math.Max(max, row.LastCellNum - 1);
                }
                return max;
            }
        }

        /// <summary>Reads a block of cells into a table; with exportColumnName the first row gives the column names.</summary>
        public DataTable ExportDataTable(int firstRow, int firstColumn, int totalRows, int totalColumns, bool exportColumnName)
        {
            DataTable table = new DataTable();
            for (int c = 0; c < totalColumns; c++)
            {
                string name = exportColumnName ? Convert.ToString(this[firstRow, firstColumn + c].Value) : "";
                if (string.IsNullOrEmpty(name) || table.Columns.Contains(name))
                    name = "Column" + (c + 1);
                table.Columns.Add(name);
            }
            for (int r = exportColumnName ? 1 : 0; r < totalRows; r++)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < totalColumns; c++)
                {
                    object value = this[firstRow + r, firstColumn + c].Value;
                    row[c] = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value);
                }
                table.Rows.Add(row);
            }
            return table;
        }

        public DataTable ExportDataTableAsString(int firstRow, int firstColumn, int totalRows, int totalColumns, bool exportColumnName)
        {
            return ExportDataTable(firstRow, firstColumn, totalRows, totalColumns, exportColumnName);
        }

        /// <summary>Writes a table from the given cell on; with isFieldNameShown the column names come first.</summary>
        public int ImportDataTable(DataTable table, bool isFieldNameShown, int firstRow, int firstColumn)
        {
            int r = firstRow;
            if (isFieldNameShown)
            {
                for (int c = 0; c < table.Columns.Count; c++)
                    this[r, firstColumn + c].PutValue(table.Columns[c].ColumnName);
                r++;
            }
            foreach (DataRow row in table.Rows)
            {
                for (int c = 0; c < table.Columns.Count; c++)
                    this[r, firstColumn + c].PutValue(row[c] == DBNull.Value ? null : row[c]);
                r++;
            }
            return table.Rows.Count;
        }
    }

    public partial class Cell
    {
        private readonly ICell cell;

        internal Cell(ICell cell)
        {
            this.cell = cell;
        }

        public object Value
        {
            get { return Read(cell); }
        }

        public string StringValue
        {
            get { return Convert.ToString(Read(cell)); }
        }

        public void PutValue(object value)
        {
            Write(cell, value);
        }

        internal static object Read(ICell cell)
        {
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                default:
                    return null;
            }
        }

        internal static void Write(ICell cell, object value)
        {
            if (value == null || value == DBNull.Value)
                cell.SetCellValue((string)null);
            else if (value is DateTime)
                cell.SetCellValue(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss"));
            else if (value is bool)
                cell.SetCellValue((bool)value);
            else if (value is int || value is long || value is short || value is decimal || value is double || value is float)
                cell.SetCellValue(Convert.ToDouble(value));
            else
                cell.SetCellValue(value.ToString());
        }
    }
}
