using System;
using System.Data;
using Aspose.Cells;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// Excel 导入导出: a DataTable to a workbook file and back, column names in the first row.
    /// </summary>
    public static partial class AsposeExcelTools
    {
        /// <summary>Writes the table to the file; false with the reason in error when it fails.</summary>
        public static bool DataTableToExcel2(DataTable datatable, string filepath, out string error)
        {
            error = "";
            try
            {
                Workbook workbook = new Workbook();
                workbook.Worksheets[0].Cells.ImportDataTable(datatable, true, 0, 0);
                workbook.Save(filepath);
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        public static bool DataTableToExcel(string filepath, DataTable datatable, bool showColumnName)
        {
            Workbook workbook = new Workbook();
            workbook.Worksheets[0].Cells.ImportDataTable(datatable, showColumnName, 0, 0);
            workbook.Save(filepath);
            return true;
        }

        /// <summary>The first sheet of the file as a table; the first row gives the column names.</summary>
        public static DataTable ExcelToDataTable(string filepath)
        {
            Cells cells = new Workbook(filepath).Worksheets[0].Cells;
            return cells.ExportDataTable(0, 0, cells.MaxRow + 1, cells.MaxColumn + 1, true);
        }
    }
}
