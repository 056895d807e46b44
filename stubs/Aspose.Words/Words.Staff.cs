// Stand-in for Aspose.Words (replaces the Aspose.Words document library): opening a Word template (Office Open
// XML) and filling it as the staff file export does: a bookmark's text is set, and a mail-merge region (a
// table row holding «TableStart:Name» ... «TableEnd:Name» with «Field» marks) is repeated for each row of the
// data table Name, the marks replaced by the row's values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.OpenXmlFormats.Wordprocessing;
using NPOI.XWPF.UserModel;

namespace Aspose.Words
{
    public partial class Document
    {
        public Document(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                Inner = new XWPFDocument(stream);
            BuiltInDocumentProperties = new BuiltInDocumentProperties { CreatedTime = DateTime.Now, LastSavedTime = DateTime.Now };
        }

        public Range Range
        {
            get { return new Range(this); }
        }

        public MailMerge MailMerge
        {
            get { return new MailMerge(this); }
        }

        /// <summary>Every paragraph of the body and of its tables' cells.</summary>
        internal IEnumerable<XWPFParagraph> AllParagraphs()
        {
            foreach (XWPFParagraph paragraph in Inner.Paragraphs)
                yield return paragraph;
            foreach (XWPFTable table in Inner.Tables)
                foreach (XWPFTableRow row in table.Rows)
                    foreach (XWPFTableCell cell in row.GetTableCells())
                        foreach (XWPFParagraph paragraph in cell.Paragraphs)
                            yield return paragraph;
        }
    }

    public class Range
    {
        internal Range(Document document)
        {
            Bookmarks = new BookmarkCollection(document);
        }

        public BookmarkCollection Bookmarks { get; private set; }
    }

    public class BookmarkCollection
    {
        private readonly Document document;

        internal BookmarkCollection(Document document)
        {
            this.document = document;
        }

        /// <summary>The bookmark of that name; null when the document has none.</summary>
        public Bookmark this[string name]
        {
            get
            {
                foreach (XWPFParagraph paragraph in document.AllParagraphs())
                {
                    foreach (object item in paragraph.GetCTP().Items)
                    {
                        CT_Bookmark start = item as CT_Bookmark;
                        if (start != null && start.name == name)
                            return new Bookmark(paragraph.GetCTP(), start);
                    }
                }
                return null;
            }
        }
    }

    public class Bookmark
    {
        private readonly CT_P paragraph;
        private readonly CT_Bookmark start;

        internal Bookmark(CT_P paragraph, CT_Bookmark start)
        {
            this.paragraph = paragraph;
            this.start = start;
        }

        public string Name
        {
            get { return start.name; }
        }

        /// <summary>The text between the bookmark's start and end; setting it replaces the runs there with one run.</summary>
        public string Text
        {
            get
            {
                string text = "";
                foreach (CT_R run in RunsInside())
                    foreach (object item in run.Items)
                        if (item is CT_Text)
                            text += ((CT_Text)item).Value;
                return text;
            }
            set
            {
                ArrayList items = paragraph.Items;
                foreach (CT_R run in RunsInside())
                {
                    int at = items.IndexOf(run);
                    items.RemoveAt(at);
                    paragraph.ItemsElementName.RemoveAt(at);
                }
                CT_R newRun = new CT_R();
                string[] lines = (value ?? "").Replace("\r\n", "\n").Split('\n');
                for (int i = 0; i < lines.Length; i++)
                {
                    if (i > 0)
                        newRun.AddNewBr().type = ST_BrType.textWrapping;
                    CT_Text text = newRun.AddNewT();
                    text.Value = lines[i];
                    text.space = "preserve";
                }
                int index = items.IndexOf(start) + 1;
                items.Insert(index, newRun);
                paragraph.ItemsElementName.Insert(index, ParagraphItemsChoiceType.r);
            }
        }

        private List<CT_R> RunsInside()
        {
            List<CT_R> runs = new List<CT_R>();
            ArrayList items = paragraph.Items;
            for (int i = items.IndexOf(start) + 1; i < items.Count; i++)
            {
                CT_MarkupRange end = items[i] as CT_MarkupRange;
                if (end != null && paragraph.ItemsElementName[i] == ParagraphItemsChoiceType.bookmarkEnd && end.id == start.id)
                    break;
                if (items[i] is CT_R)
                    runs.Add((CT_R)items[i]);
            }
            return runs;
        }
    }

    public class MailMerge
    {
        private static readonly Regex Mark = new Regex("«([^»]+)»");
        private readonly Document document;

        internal MailMerge(Document document)
        {
            this.document = document;
        }

        /// <summary>Repeats each region's row for the rows of the data table of the region's name.</summary>
        public void ExecuteWithRegions(DataSet dataSet)
        {
            foreach (XWPFTable table in document.Inner.Tables)
            {
                for (int r = 0; r < table.Rows.Count; r++)
                {
                    XWPFTableRow row = table.Rows[r];
                    string region = RegionName(row);
                    if (region == null || !dataSet.Tables.Contains(region))
                        continue;
                    DataTable data = dataSet.Tables[region];
                    CT_Row template = row.GetCTRow().Copy();
                    table.RemoveRow(r);
                    foreach (DataRow dataRow in data.Rows)
                    {
                        XWPFTableRow copy = new XWPFTableRow(template.Copy(), table);
                        Fill(copy, dataRow);
                        table.AddRow(copy, r++);
                    }
                    r--;
                }
            }
        }

        private static string RegionName(XWPFTableRow row)
        {
            foreach (XWPFTableCell cell in row.GetTableCells())
            {
                Match match = Regex.Match(cell.GetText() ?? "", "«TableStart:([^»]+)»");
                if (match.Success)
                    return match.Groups[1].Value;
            }
            return null;
        }

        private static void Fill(XWPFTableRow row, DataRow dataRow)
        {
            foreach (XWPFTableCell cell in row.GetTableCells())
            {
                foreach (XWPFParagraph paragraph in cell.Paragraphs)
                {
                    string text = paragraph.Text;
                    if (text.IndexOf('«') < 0)
                        continue;
                    string filled = Mark.Replace(text, match =>
                    {
                        string field = match.Groups[1].Value;
                        if (field.StartsWith("TableStart:") || field.StartsWith("TableEnd:"))
                            return "";
                        return dataRow.Table.Columns.Contains(field) && dataRow[field] != DBNull.Value ? Convert.ToString(dataRow[field]) : "";
                    });
                    while (paragraph.Runs.Count > 0)
                        paragraph.RemoveRun(0);
                    paragraph.CreateRun().SetText(filled);
                }
            }
        }
    }
}
