using System.Windows.Forms;

namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 界面的提示、确认和选中文字
    /// </summary>
    public class UIHelper
    {
        public static void ShowMessage(string message)
        {
            MessageBox.Show(message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool ShowConfirmYesNo(string message)
        {
            return MessageBox.Show(message, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static void SelectAllText(TextBox textBox)
        {
            textBox.Focus();
            textBox.SelectAll();
        }
    }
}
