// Stand-in for Aspose.Cells' worksheets (not available here): sheets of an NPOI workbook.
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    public partial class WorksheetCollection
    {
        private readonly Workbook workbook;

        internal WorksheetCollection(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public int Count
        {
            get { return workbook.Book.NumberOfSheets; }
        }

        public Worksheet this[int index]
        {
            get
            {
                while (workbook.Book.NumberOfSheets <= index)
                    workbook.Book.CreateSheet("Sheet" + (workbook.Book.NumberOfSheets + 1));
                return new Worksheet(workbook, workbook.Book.GetSheetAt(index));
            }
        }

        public Worksheet this[string name]
        {
            get
            {
                ISheet sheet = workbook.Book.GetSheet(name);
                return sheet == null ? null : new Worksheet(workbook, sheet);
            }
        }

        public int Add()
        {
            workbook.Book.CreateSheet("Sheet" + (workbook.Book.NumberOfSheets + 1));
            return workbook.Book.NumberOfSheets - 1;
        }
    }

    public partial class Worksheet
    {
        internal readonly ISheet Sheet;
        private readonly Workbook workbook;

        internal Worksheet(Workbook workbook, ISheet sheet)
        {
            this.workbook = workbook;
            Sheet = sheet;
        }

        public string Name
        {
            get { return Sheet.SheetName; }
            set { workbook.Book.SetSheetName(workbook.Book.GetSheetIndex(Sheet), value); }
        }

        public Cells Cells
        {
            get { return new Cells(workbook, Sheet); }
        }
    }
}
