// Stand-in for DevExpress XtraTab (not available here): a tab control's custom header buttons are shown as small
// buttons over the right end of its header row, and a click raises CustomHeaderButtonClick.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl
    {
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Parent == null)
                return;
            int right = this.Right - 2;
            for (int i = CustomHeaderButtons.Count - 1; i >= 0; i--)
            {
                DevExpress.XtraTab.Buttons.CustomHeaderButton headerButton = CustomHeaderButtons[i];
                Button button = new Button();
                button.Text = string.IsNullOrEmpty(headerButton.Caption) ? "..." : headerButton.Caption;
                button.Image = headerButton.Image;
                button.Size = new Size(Math.Max(24, TextRenderer.MeasureText(button.Text, Font).Width + 12), Math.Max(20, ItemSize.Height));
                right -= button.Width;
                button.Location = new Point(right, this.Top);
                button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                button.Click += delegate { RaiseCustomHeaderButtonClick(headerButton); };
                Parent.Controls.Add(button);
                button.BringToFront();
            }
        }
    }
}
