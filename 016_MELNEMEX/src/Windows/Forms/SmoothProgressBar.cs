using System.Windows.Forms;

namespace MELNEMEX.Windows.Forms
{
    /// <summary>
    /// 进度窗口里的进度条。
    /// </summary>
    public class SmoothProgressBar : ProgressBar
    {
        public SmoothProgressBar()
        {
            Style = ProgressBarStyle.Continuous;
        }

        public System.Drawing.Color ProgressBarColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }
    }
}
