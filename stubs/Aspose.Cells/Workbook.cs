// Stand-in for Aspose.Cells' Workbook (not available here): opens and saves .xls/.xlsx through NPOI.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public partial class Workbook
    {
        internal IWorkbook Book;
        private WorksheetCollection worksheets;

        public Workbook()
        {
            Book = new HSSFWorkbook();
            Book.CreateSheet("Sheet1");
        }

        public Workbook(string fileName)
        {
            Open(fileName);
        }

        public WorksheetCollection Worksheets
        {
            get { return worksheets ?? (worksheets = new WorksheetCollection(this)); }
        }

        public void Open(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                Book = WorkbookFactory.Create(stream);
            worksheets = null;
        }

        /// <summary>Saves in the format the file's ending names: .xlsx as Office Open XML, else the .xls format.</summary>
        public void Save(string fileName)
        {
            bool xlsx = string.Equals(Path.GetExtension(fileName), ".xlsx", StringComparison.OrdinalIgnoreCase);
            if (xlsx != (Book is XSSFWorkbook))
                Book = Convert(Book, xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook());
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                Book.Write(stream);
        }

        private static IWorkbook Convert(IWorkbook from, IWorkbook to)
        {
            for (int s = 0; s < from.NumberOfSheets; s++)
            {
                ISheet source = from.GetSheetAt(s);
                ISheet target = to.CreateSheet(source.SheetName);
                for (int r = source.FirstRowNum; r <= source.LastRowNum; r++)
                {
                    IRow row = source.GetRow(r);
                    if (row == null) continue;
                    IRow newRow = target.CreateRow(r);
                    for (int c = Math.Max(0, (int)row.FirstCellNum); c < row.LastCellNum; c++)
                    {
                        ICell cell = row.GetCell(c);
                        if (cell == null) continue;
                        Cell.Write(newRow.CreateCell(c), Cell.Read(cell));
                    }
                }
            }
            return to;
        }
    }
}
