using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Pager.WinControl
{
    /// <summary>The page of a paged list changed: the owner reads the list again with PagerInfo.</summary>
    public delegate void PageChangedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// 分页控件: first/previous/next/last buttons and the record count of a list that its owner shows itself;
    /// the data layer fills PagerInfo.RecordCount, and a page change raises PageChanged.
    /// </summary>
    public partial class Pager : UserControl
    {
        private readonly FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        private readonly Label info = new Label { AutoSize = true, Margin = new Padding(6, 8, 6, 0) };
        private readonly Button btnExport = new Button { Text = "导出", Size = new Size(60, 24) };
        private PagerInfo pagerInfo;

        public event PageChangedEventHandler PageChanged;

        /// <summary>Raised by the export button.</summary>
        public event EventHandler ExportCurrent;

        public Pager()
        {
            AddButton("首页", delegate { GoTo(1); });
            AddButton("上一页", delegate { GoTo(PagerInfo.CurrenetPageIndex - 1); });
            AddButton("下一页", delegate { GoTo(PagerInfo.CurrenetPageIndex + 1); });
            AddButton("末页", delegate { GoTo(PagerInfo.PageCount); });
            bar.Controls.Add(info);
            btnExport.Click += delegate { if (ExportCurrent != null) ExportCurrent(this, EventArgs.Empty); };
            bar.Controls.Add(btnExport);
            Controls.Add(bar);
            Height = 30;
            ShowInfo();
        }

        private void AddButton(string text, EventHandler click)
        {
            Button button = new Button { Text = text, Size = new Size(60, 24) };
            button.Click += click;
            bar.Controls.Add(button);
        }

        public PagerInfo PagerInfo
        {
            get
            {
                if (pagerInfo == null)
                {
                    pagerInfo = new PagerInfo();
                    pagerInfo.OnPageInfoChanged += delegate { ShowInfo(); };
                }
                return pagerInfo;
            }
        }

        public int CurrentPageIndex
        {
            get { return PagerInfo.CurrenetPageIndex; }
            set { PagerInfo.CurrenetPageIndex = value; }
        }

        public int PageSize
        {
            get { return PagerInfo.PageSize; }
            set { PagerInfo.PageSize = value; }
        }

        public int RecordCount
        {
            get { return PagerInfo.RecordCount; }
            set { PagerInfo.RecordCount = value; }
        }

        public bool ShowExportButton
        {
            get { return btnExport.Visible; }
            set { btnExport.Visible = value; }
        }

        private void GoTo(int page)
        {
            page = Math.Max(1, Math.Min(page, PagerInfo.PageCount));
            if (page == PagerInfo.CurrenetPageIndex)
                return;
            PagerInfo.CurrenetPageIndex = page;
            if (PageChanged != null)
                PageChanged(this, EventArgs.Empty);
        }

        private void ShowInfo()
        {
            info.Text = string.Format("共 {0} 条记录, 第 {1}/{2} 页", PagerInfo.RecordCount, PagerInfo.CurrenetPageIndex, PagerInfo.PageCount);
        }
    }
}
