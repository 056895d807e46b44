// Stand-in for Aspose.Words (replaces the Aspose.Words document library): Document and DocumentBuilder as the code
// generator's database document uses them, handed on to NPOI's XWPF. The file is written in Word's Office Open XML
// format whatever the extension; Word and LibreOffice open it as well under a .doc name.
using System;
using System.Drawing;
using System.IO;
using NPOI.XWPF.UserModel;
using Aspose.Words.Tables;

namespace Aspose.Words
{
    public enum SaveFormat { Doc, Docx }

    public enum PaperSize { A4, A3, A5, Letter, Legal }

    public enum Orientation { Portrait, Landscape }

    public enum ParagraphAlignment { Left, Center, Right, Justify }

    public enum LineStyle { None, Single, Double, Dot }

    public class BuiltInDocumentProperties
    {
        public DateTime CreatedTime { get; set; }
        public DateTime LastSavedTime { get; set; }
    }

    public partial class Document
    {
        internal readonly XWPFDocument Inner = new XWPFDocument();

        public Document()
        {
            BuiltInDocumentProperties = new BuiltInDocumentProperties { CreatedTime = DateTime.Now, LastSavedTime = DateTime.Now };
        }

        public BuiltInDocumentProperties BuiltInDocumentProperties { get; private set; }

        public void Save(string fileName)
        {
            Save(fileName, SaveFormat.Docx);
        }

        public void Save(string fileName, SaveFormat format)
        {
            Inner.GetProperties().CoreProperties.Created = BuiltInDocumentProperties.CreatedTime;
            Inner.GetProperties().CoreProperties.Modified = BuiltInDocumentProperties.LastSavedTime;
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                Inner.Write(stream);
            }
        }
    }

    public class PageSetup
    {
        public PaperSize PaperSize { get; set; }
        public Orientation Orientation { get; set; }
    }

    public class ParagraphFormat
    {
        public ParagraphAlignment Alignment { get; set; }
    }

    public class Font
    {
        public bool Bold { get; set; }
        public double Size { get; set; }
    }

    public class Shading
    {
        public Color BackgroundPatternColor { get; set; }
    }

    public class Border
    {
        public LineStyle LineStyle { get; set; }
        public Color Color { get; set; }
    }

    public class CellFormat
    {
        public CellFormat()
        {
            Shading = new Shading();
            Borders = new Border();
        }

        public double Width { get; set; }
        public bool WrapText { get; set; }
        public Shading Shading { get; private set; }
        public Border Borders { get; private set; }
        public CellMerge VerticalMerge { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
    }

    public class RowFormat
    {
        public bool HeadingFormat { get; set; }
    }

    /// <summary>Writes paragraphs and tables at the end of the document, with the current formatting.</summary>
    public class DocumentBuilder
    {
        private readonly Document document;
        private XWPFParagraph paragraph;
        private XWPFTable table;
        private XWPFTableRow row;
        private XWPFTableCell cell;
        private int rowCount;
        private int cellCount;

        public DocumentBuilder(Document doc)
        {
            document = doc;
            PageSetup = new PageSetup();
            ParagraphFormat = new ParagraphFormat();
            Font = new Font { Size = 10.5 };
            CellFormat = new CellFormat();
            RowFormat = new RowFormat();
        }

        public Document Document { get { return document; } }
        public PageSetup PageSetup { get; private set; }
        public ParagraphFormat ParagraphFormat { get; private set; }
        public Font Font { get; private set; }
        public CellFormat CellFormat { get; private set; }
        public RowFormat RowFormat { get; private set; }

        public void InsertParagraph()
        {
            paragraph = document.Inner.CreateParagraph();
            ApplyAlignment(paragraph);
        }

        public void Writeln(string text)
        {
            Write(text);
            InsertParagraph();
        }

        public void Write(string text)
        {
            XWPFParagraph target;
            if (cell != null)
            {
                target = cell.Paragraphs.Count > 0 ? cell.Paragraphs[0] : cell.AddParagraph();
            }
            else
            {
                if (paragraph == null)
                {
                    InsertParagraph();
                }
                target = paragraph;
            }
            ApplyAlignment(target);
            XWPFRun run = target.CreateRun();
            run.IsBold = Font.Bold;
            if (Font.Size > 0)
            {
                run.FontSize = Font.Size;
            }
            run.SetText(text ?? string.Empty);
        }

        public Table StartTable()
        {
            table = document.Inner.CreateTable();
            rowCount = 0;
            row = null;
            cell = null;
            return new Table();
        }

        public Cell InsertCell()
        {
            if (table == null)
            {
                StartTable();
            }
            if (row == null)
            {
                row = rowCount == 0 ? table.GetRow(0) : table.CreateRow();
                rowCount++;
                cellCount = 0;
            }
            cell = cellCount < row.GetTableCells().Count ? row.GetCell(cellCount) : row.AddNewTableCell();
            cellCount++;
            if (CellFormat.Shading.BackgroundPatternColor != Color.Empty && CellFormat.Shading.BackgroundPatternColor.A != 0)
            {
                Color c = CellFormat.Shading.BackgroundPatternColor;
                cell.SetColor(string.Format("{0:X2}{1:X2}{2:X2}", c.R, c.G, c.B));
            }
            if (CellFormat.Width > 0)
            {
                NPOI.OpenXmlFormats.Wordprocessing.CT_Tc ctTc = cell.GetCTTc();
                NPOI.OpenXmlFormats.Wordprocessing.CT_TcPr pr = ctTc.IsSetTcPr() ? ctTc.tcPr : ctTc.AddNewTcPr();
                NPOI.OpenXmlFormats.Wordprocessing.CT_TblWidth width = pr.tcW ?? pr.AddNewTcW();
                width.w = ((int)(CellFormat.Width * 20)).ToString();
            }
            return new Cell();
        }

        public Row EndRow()
        {
            row = null;
            cell = null;
            return new Row();
        }

        public Table EndTable()
        {
            table = null;
            row = null;
            cell = null;
            paragraph = null;
            return new Table();
        }

        private void ApplyAlignment(XWPFParagraph target)
        {
            switch (ParagraphFormat.Alignment)
            {
                case ParagraphAlignment.Center: target.Alignment = NPOI.XWPF.UserModel.ParagraphAlignment.CENTER; break;
                case ParagraphAlignment.Right: target.Alignment = NPOI.XWPF.UserModel.ParagraphAlignment.RIGHT; break;
                default: target.Alignment = NPOI.XWPF.UserModel.ParagraphAlignment.LEFT; break;
            }
        }
    }
}

namespace Aspose.Words.Tables
{
    public enum CellMerge { None, First, Previous }

    public enum CellVerticalAlignment { Top, Center, Bottom }

    public class Table { }

    public class Row { }

    public class Cell { }
}
