using System.Windows.Forms;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 常用窗体操作
    /// </summary>
    public static partial class CommonCtrl
    {
        /// <summary>Shows a detail form as a dialog, centred over the window that opened it.</summary>
        public static DialogResult ShowDetailForm(Form form)
        {
            form.StartPosition = FormStartPosition.CenterParent;
            return form.ShowDialog();
        }
    }
}
