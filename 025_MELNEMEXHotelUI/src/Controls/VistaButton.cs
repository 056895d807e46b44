using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI.Controls
{
    /// <summary>
    /// 圆角渐变按钮：按钮颜色、文字和图像
    /// </summary>
    public class VistaButton : Button
    {
        private Color buttonColor = Color.SteelBlue;

        public VistaButton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.ForeColor = Color.White;
            this.TextImageRelation = TextImageRelation.ImageAboveText;
        }

        [DefaultValue("")]
        public string ButtonText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public Color ButtonColor
        {
            get { return buttonColor; }
            set { buttonColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;
            rect.Width -= 1;
            rect.Height -= 1;
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, ControlPaint.Light(buttonColor), buttonColor, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
            e.Graphics.DrawRectangle(Pens.DimGray, rect);
            Rectangle textRect = rect;
            if (this.Image != null)
            {
                e.Graphics.DrawImage(this.Image, (Width - Image.Width) / 2, 4);
                textRect = new Rectangle(0, Image.Height + 4, Width, Height - Image.Height - 4);
            }
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, textRect, this.Enabled ? this.ForeColor : Color.Gray,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
