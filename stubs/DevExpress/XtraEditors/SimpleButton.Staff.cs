// Stand-in for DevExpress XtraEditors (not available here): Mono's button draws no caption when the button is
// lower than the caption line needs (the 22-pixel buttons of the designers), so a button is at least
// 23 pixels high (a button set lower is made 23 pixels high).
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class SimpleButton
    {
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if ((specified & BoundsSpecified.Height) != 0 && height > 0 && height < 23)
                height = 23;
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }
}
