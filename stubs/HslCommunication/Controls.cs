// Stand-in for HslCommunication.Controls (replaces the HslCommunication library's switch and lamp controls).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace HslCommunication.Controls
{
    /// <summary>A round on/off switch: a click turns it over and raises OnSwitchChanged.</summary>
    public class UserSwitch : UserControl
    {
        private bool switchStatus;

        public UserSwitch()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            SwitchForeground = Color.FromArgb(36, 36, 36);
            SwitchStatusDescription = new string[] { "Off", "On" };
        }

        public event Action<object, bool> OnSwitchChanged;

        public Color SwitchForeground { get; set; }

        public string[] SwitchStatusDescription { get; set; }

        [DefaultValue(false)]
        public bool SwitchStatus
        {
            get { return switchStatus; }
            set
            {
                if (switchStatus == value)
                    return;
                switchStatus = value;
                if (IsHandleCreated && InvokeRequired)
                    BeginInvoke(new Action(Invalidate));
                else
                    Invalidate();
                if (OnSwitchChanged != null)
                    OnSwitchChanged(this, value);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            SwitchStatus = !SwitchStatus;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int size = Math.Min(Width, Height) - 2;
            Rectangle circle = new Rectangle((Width - size) / 2, (Height - size) / 2, size, size);
            using (Brush brush = new SolidBrush(switchStatus ? Color.LimeGreen : Color.Gray))
                g.FillEllipse(brush, circle);
            using (Pen pen = new Pen(SwitchForeground, 2))
                g.DrawEllipse(pen, circle);
            string text = SwitchStatusDescription != null && SwitchStatusDescription.Length > 1 ? SwitchStatusDescription[switchStatus ? 1 : 0] : (switchStatus ? "On" : "Off");
            TextRenderer.DrawText(g, text, Font, circle, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A round lamp in the colour LanternBackground.</summary>
    public class UserLantern : UserControl
    {
        private Color lanternBackground = Color.LimeGreen;

        public UserLantern()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color LanternBackground
        {
            get { return lanternBackground; }
            set
            {
                lanternBackground = value;
                if (IsHandleCreated && InvokeRequired)
                    BeginInvoke(new Action(Invalidate));
                else
                    Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            int size = Math.Min(Width, Height) - 4;
            Rectangle circle = new Rectangle((Width - size) / 2, (Height - size) / 2, size, size);
            using (Brush brush = new SolidBrush(lanternBackground))
                e.Graphics.FillEllipse(brush, circle);
            e.Graphics.DrawEllipse(Pens.DimGray, circle);
        }
    }
}
