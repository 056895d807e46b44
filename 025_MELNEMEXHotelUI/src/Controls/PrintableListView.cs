using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI.Controls
{
    /// <summary>
    /// 可打印的列表：按列宽打印标题、表头、各行和页脚
    /// </summary>
    public class PrintableListView : ListView
    {
        private readonly PrintDocument printDoc = new PrintDocument();
        private int printRow;

        public PrintableListView()
        {
            printDoc.BeginPrint += delegate { printRow = 0; };
            printDoc.PrintPage += OnPrintPage;
        }

        public PrintDocument PrintDoc
        {
            get { return printDoc; }
        }

        public string Title { get; set; }

        public string BottomTitle { get; set; }

        public bool FitToPage { get; set; }

        public DialogResult PageSetup()
        {
            using (PageSetupDialog dialog = new PageSetupDialog())
            {
                dialog.Document = printDoc;
                return dialog.ShowDialog();
            }
        }

        public void PrintPreview()
        {
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = printDoc;
                dialog.ShowDialog();
            }
        }

        public void Print()
        {
            printDoc.Print();
        }

        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle area = e.MarginBounds;
            float y = area.Top;
            int totalWidth = 0;
            foreach (ColumnHeader column in Columns)
            {
                totalWidth += column.Width;
            }
            float scale = FitToPage && totalWidth > 0 ? (float)area.Width / totalWidth : 1f;
            using (Font titleFont = new Font(Font.FontFamily, 14, FontStyle.Bold))
            {
                if (!string.IsNullOrEmpty(Title))
                {
                    e.Graphics.DrawString(Title, titleFont, Brushes.Black, area.Left, y);
                    y += titleFont.GetHeight(e.Graphics) + 6;
                }
            }
            float lineHeight = Font.GetHeight(e.Graphics) + 4;
            float x = area.Left;
            foreach (ColumnHeader column in Columns)
            {
                e.Graphics.DrawString(column.Text, Font, Brushes.Black, new RectangleF(x, y, column.Width * scale, lineHeight));
                x += column.Width * scale;
            }
            y += lineHeight;
            e.Graphics.DrawLine(Pens.Black, area.Left, y, area.Right, y);
            while (printRow < Items.Count && y + lineHeight < area.Bottom - lineHeight)
            {
                x = area.Left;
                ListViewItem item = Items[printRow];
                for (int i = 0; i < Columns.Count && i < item.SubItems.Count; i++)
                {
                    e.Graphics.DrawString(item.SubItems[i].Text, Font, Brushes.Black, new RectangleF(x, y, Columns[i].Width * scale, lineHeight));
                    x += Columns[i].Width * scale;
                }
                y += lineHeight;
                printRow++;
            }
            if (!string.IsNullOrEmpty(BottomTitle))
            {
                e.Graphics.DrawString(BottomTitle, Font, Brushes.Black, area.Left, area.Bottom - lineHeight);
            }
            e.HasMorePages = printRow < Items.Count;
        }
    }
}
