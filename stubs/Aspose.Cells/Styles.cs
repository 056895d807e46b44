// Stand-in for Aspose.Cells' styles, ranges, page setup and pictures (not available here): the formatting that
// HeartPatientMis's report exports set, handed on to NPOI cell styles, merged regions, print setup and pictures.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Aspose.Cells
{
    public enum BackgroundType { None, Solid }

    public enum TextAlignmentType { General, Left, Center, Right }

    public enum BorderType { LeftBorder, RightBorder, TopBorder, BottomBorder }

    public enum CellBorderType { None, Thin, Medium, Thick }

    public enum PageOrientationType { Portrait, Landscape }

    public enum PaperSizeType { PaperLetter = 1, PaperA4 = 9 }

    public partial class Workbook
    {
        private Styles styles;

        public Styles Styles
        {
            get { return styles ?? (styles = new Styles(this)); }
        }
    }

    public partial class Styles
    {
        private readonly Workbook workbook;
        private readonly List<Style> items = new List<Style>();

        internal Styles(Workbook workbook)
        {
            this.workbook = workbook;
        }

        /// <summary>Adds a new default style; its index.</summary>
        public int Add()
        {
            items.Add(new Style(workbook));
            return items.Count - 1;
        }

        public Style this[int index]
        {
            get { return items[index]; }
        }
    }

    public partial class Style
    {
        private readonly Workbook workbook;
        private readonly Borders borders = new Borders();
        private readonly Font font = new Font();

        internal Style(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public BackgroundType Pattern { get; set; }
        public Color ForegroundColor { get; set; }
        public TextAlignmentType HorizontalAlignment { get; set; }

        public Font Font
        {
            get { return font; }
        }

        public Borders Borders
        {
            get { return borders; }
        }

        /// <summary>The NPOI cell style with these settings, made in the workbook that the style belongs to.</summary>
        internal ICellStyle ToCellStyle()
        {
            IWorkbook book = workbook.Book;
            ICellStyle style = book.CreateCellStyle();
            if (Pattern == BackgroundType.Solid)
            {
                style.FillPattern = FillPattern.SolidForeground;
                style.FillForegroundColor = NearestColor(ForegroundColor);
            }
            switch (HorizontalAlignment)
            {
                case TextAlignmentType.Left: style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left; break;
                case TextAlignmentType.Center: style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center; break;
                case TextAlignmentType.Right: style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right; break;
            }
            style.BorderLeft = Line(borders[BorderType.LeftBorder].LineStyle);
            style.BorderRight = Line(borders[BorderType.RightBorder].LineStyle);
            style.BorderTop = Line(borders[BorderType.TopBorder].LineStyle);
            style.BorderBottom = Line(borders[BorderType.BottomBorder].LineStyle);
            IFont cellFont = book.CreateFont();
            cellFont.IsBold = font.IsBold;
            if (font.Size > 0)
                cellFont.FontHeightInPoints = font.Size;
            style.SetFont(cellFont);
            return style;
        }

        private static BorderStyle Line(CellBorderType type)
        {
            switch (type)
            {
                case CellBorderType.Thin: return BorderStyle.Thin;
                case CellBorderType.Medium: return BorderStyle.Medium;
                case CellBorderType.Thick: return BorderStyle.Thick;
                default: return BorderStyle.None;
            }
        }

        /// <summary>The index of the palette colour nearest to the given one.</summary>
        private static short NearestColor(Color color)
        {
            short best = HSSFColor.Automatic.Index;
            int bestDistance = int.MaxValue;
            foreach (KeyValuePair<int, HSSFColor> pair in HSSFColor.GetIndexHash())
            {
                byte[] rgb = pair.Value.GetTriplet();
                int distance = Square(rgb[0] - color.R) + Square(rgb[1] - color.G) + Square(rgb[2] - color.B);
                if (distance < bestDistance)
                {
                    bestDistance = distance;
                    best = (short)pair.Key;
                }
            }
            return best;
        }

        private static int Square(int value)
        {
            return value * value;
        }
    }

    public partial class Font
    {
        public bool IsBold { get; set; }
        public int Size { get; set; }
    }

    public partial class Borders
    {
        private readonly Dictionary<BorderType, Border> items = new Dictionary<BorderType, Border>();

        public Border this[BorderType type]
        {
            get
            {
                Border border;
                if (!items.TryGetValue(type, out border))
                    items[type] = border = new Border();
                return border;
            }
        }
    }

    public partial class Border
    {
        public CellBorderType LineStyle { get; set; }
    }

    public partial class Cell
    {
        public Style Style
        {
            set { cell.CellStyle = value.ToCellStyle(); }
        }
    }

    public partial class Cells
    {
        public Range CreateRange(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            return new Range(this, firstRow, firstColumn, totalRows, totalColumns);
        }
    }

    /// <summary>A block of cells of a sheet.</summary>
    public partial class Range
    {
        private readonly Cells cells;
        private readonly int firstRow, firstColumn, rowCount, columnCount;

        internal Range(Cells cells, int firstRow, int firstColumn, int rowCount, int columnCount)
        {
            this.cells = cells;
            this.firstRow = firstRow;
            this.firstColumn = firstColumn;
            this.rowCount = rowCount;
            this.columnCount = columnCount;
        }

        /// <summary>The cell at this place inside the range.</summary>
        public Cell this[int row, int column]
        {
            get { return cells[firstRow + row, firstColumn + column]; }
        }

        public void Merge()
        {
            if (rowCount > 1 || columnCount > 1)
                cells.Sheet.AddMergedRegion(new CellRangeAddress(firstRow, firstRow + rowCount - 1, firstColumn, firstColumn + columnCount - 1));
        }

        public double RowHeight
        {
            set
            {
                for (int r = firstRow; r < firstRow + rowCount; r++)
                    (cells.Sheet.GetRow(r) ?? cells.Sheet.CreateRow(r)).HeightInPoints = (float)value;
            }
        }

        /// <summary>The width of the range's columns, in characters.</summary>
        public double ColumnWidth
        {
            set
            {
                for (int c = firstColumn; c < firstColumn + columnCount; c++)
                    cells.Sheet.SetColumnWidth(c, (int)(value * 256));
            }
        }

        public Style Style
        {
            set
            {
                for (int r = 0; r < rowCount; r++)
                    for (int c = 0; c < columnCount; c++)
                        this[r, c].Style = value;
            }
        }
    }

    public partial class Worksheet
    {
        public PageSetup PageSetup
        {
            get { return new PageSetup(Sheet); }
        }

        public Pictures Pictures
        {
            get { return new Pictures(workbook, Sheet); }
        }
    }

    public partial class PageSetup
    {
        private readonly ISheet sheet;

        internal PageSetup(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public PageOrientationType Orientation
        {
            get { return sheet.PrintSetup.Landscape ? PageOrientationType.Landscape : PageOrientationType.Portrait; }
            set { sheet.PrintSetup.Landscape = value == PageOrientationType.Landscape; }
        }

        public int Zoom
        {
            get { return sheet.PrintSetup.Scale; }
            set { sheet.PrintSetup.Scale = (short)value; }
        }

        public PaperSizeType PaperSize
        {
            get { return (PaperSizeType)sheet.PrintSetup.PaperSize; }
            set { sheet.PrintSetup.PaperSize = (short)value; }
        }
    }

    public partial class Pictures
    {
        private readonly Workbook workbook;
        private readonly ISheet sheet;

        internal Pictures(Workbook workbook, ISheet sheet)
        {
            this.workbook = workbook;
            this.sheet = sheet;
        }

        /// <summary>Places the picture in the stream (PNG, JPEG or BMP) with its top left corner at the cell; its index.</summary>
        public int Add(int upperLeftRow, int upperLeftColumn, Stream stream)
        {
            MemoryStream buffer = new MemoryStream();
            stream.CopyTo(buffer);
            byte[] data = buffer.ToArray();
            PictureType type = data.Length > 1 && data[0] == 0xFF && data[1] == 0xD8 ? PictureType.JPEG
                : data.Length > 1 && data[0] == 'B' && data[1] == 'M' ? PictureType.DIB : PictureType.PNG;
            int index = workbook.Book.AddPicture(data, type);
            IDrawing drawing = sheet.DrawingPatriarch ?? sheet.CreateDrawingPatriarch();
            IClientAnchor anchor = workbook.Book.GetCreationHelper().CreateClientAnchor();
            anchor.Row1 = upperLeftRow;
            anchor.Col1 = upperLeftColumn;
            drawing.CreatePicture(anchor, index).Resize();
            return index;
        }
    }
}

namespace Aspose.Cells
{
    public partial class Cell
    {
        public void SetStyle(Style style)
        {
            Style = style;
        }
    }

    public partial class Range
    {
        public void SetStyle(Style style)
        {
            Style = style;
        }
    }
}
