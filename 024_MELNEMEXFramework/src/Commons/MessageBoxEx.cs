using System.Windows.Forms;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 消息框: the framework's message boxes with the program's caption.
    /// </summary>
    public static partial class MessageBoxEx
    {
        public static DialogResult Show(string message)
        {
            return MessageUtil.ShowTips(message);
        }

        public static DialogResult Show(string message, MessageBoxButtons buttons)
        {
            return MessageBox.Show(message, "提示信息", buttons, MessageBoxIcon.Information);
        }

        public static DialogResult ShowError(string message)
        {
            return MessageUtil.ShowError(message);
        }

        public static DialogResult ShowYesNo(string message)
        {
            return MessageUtil.ShowYesNoAndTips(message);
        }

        public static DialogResult ShowYesNoDialog(string message)
        {
            return MessageUtil.ShowYesNoAndTips(message);
        }
    }
}
