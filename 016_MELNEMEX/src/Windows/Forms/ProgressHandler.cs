using System.Windows.Forms;

namespace MELNEMEX.Windows.Forms
{
    #region 定义枚举
    public enum ProgressMessageTypes
    {
        /// <summary>
        /// 普通信息
        /// </summary>
        Info,
        /// <summary>
        /// 警告信息
        /// </summary>
        Warning,
        /// <summary>
        /// 严重信息
        /// </summary>
        Critical
    }
    /// <summary>
    /// Whether the progress window closes by itself, waits at the end, or waits only after an
    /// error.
    /// </summary>
    public enum ProgressAutoCloseTypes
    {
        AutoClose, WaitOnEnd, WaitOnError
    }
    #endregion
}
