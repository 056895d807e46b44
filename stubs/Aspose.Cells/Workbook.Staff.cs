// Stand-in for Aspose.Cells (not available here): the save formats that the staff list's export names.
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum SaveFormat
    {
        Excel97To2003,
        Xlsx
    }

    public partial class Workbook
    {
        /// <summary>Saves in the given format, whatever the file's ending.</summary>
        public void Save(string fileName, SaveFormat format)
        {
            bool xlsx = format == SaveFormat.Xlsx;
            if (xlsx != (Book is XSSFWorkbook))
                Book = Convert(Book, xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook());
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                Book.Write(stream);
        }
    }
}
