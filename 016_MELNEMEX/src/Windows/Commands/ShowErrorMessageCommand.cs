/*
 * Shows an exception's message in a modal error box with a single OK button and keeps the result.
 * The constructor captures the exception and whether to append its stack trace. Execute builds the
 * text and shows the box, and Result returns the stored value, which keeps its default until
 * Execute has run.
 */
using System;
using System.Windows.Forms;

namespace MELNEMEX.Windows.Commands
{
    /// <summary>
    /// 弹出提示信息窗口
    /// </summary>
    public class ShowErrorMessageCommand : AbstractGUICommand
    {
        private Exception _error;
        private bool _isWithStackTrace;
        /// <summary>
        /// Set only by Execute.
        /// </summary>
        private DialogResult _result;

        public ShowErrorMessageCommand(IWin32Window owner, Exception error, bool isWithStackTrace)
            : base(owner)
        {
            _error = error;
            _isWithStackTrace = isWithStackTrace;
        }

        /// <summary>
        /// 执行
        /// </summary>
        public override void Execute()
        {
            _result = MessageBox.Show(GetMessage(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 获取消息描述
        /// </summary>
        private string GetMessage()
        {
            if (_isWithStackTrace)
            {
                // The stack trace follows on a new line; for an exception that was never thrown,
                // StackTrace is null and nothing follows the newline.
                return _error.Message + "\n" + _error.StackTrace;
            }
            return _error.Message;
        }

        /// <summary>
        /// 获取提示结果
        /// </summary>
        public DialogResult Result
        {
            get { return _result; }
        }
    }
}
