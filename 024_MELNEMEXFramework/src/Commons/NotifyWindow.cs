using System;
using System.Drawing;
using System.Windows.Forms;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 右下角弹出的提示窗口: a title and a text, each clickable; Notify() shows it in the screen's lower right
    /// corner and closes it after WaitTime milliseconds.
    /// </summary>
    public partial class NotifyWindow : Form
    {
        private readonly Label titleLabel = new Label();
        private readonly Label textLabel = new Label();
        private readonly Timer closeTimer = new Timer();

        public event EventHandler TitleClicked;
        public event EventHandler TextClicked;

        public NotifyWindow(string title, string text)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Text = title;
            WaitTime = 11000;

            titleLabel.Text = title;
            titleLabel.Dock = DockStyle.Top;
            titleLabel.Height = 24;
            titleLabel.Font = new Font(Font, FontStyle.Bold);
            titleLabel.Cursor = Cursors.Hand;
            titleLabel.Click += delegate { if (TitleClicked != null) TitleClicked(this, EventArgs.Empty); };

            textLabel.Text = text;
            textLabel.Dock = DockStyle.Fill;
            textLabel.Cursor = Cursors.Hand;
            textLabel.Click += delegate { if (TextClicked != null) TextClicked(this, EventArgs.Empty); };

            Controls.Add(textLabel);
            Controls.Add(titleLabel);
            closeTimer.Tick += delegate { closeTimer.Stop(); Close(); };
            SetDimensions(300, 160);
        }

        /// <summary>How long Notify() keeps the window open, in milliseconds.</summary>
        public int WaitTime { get; set; }

        public void SetDimensions(int width, int height)
        {
            Size = new Size(width, height);
        }

        public void Notify()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width, area.Bottom - Height);
            Show();
            if (WaitTime > 0)
            {
                closeTimer.Interval = WaitTime;
                closeTimer.Start();
            }
        }
    }
}
