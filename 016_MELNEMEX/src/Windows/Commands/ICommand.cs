using System.Windows.Forms;

namespace MELNEMEX.Windows.Commands
{
    /// <summary>
    /// 命令接口
    /// </summary>
    public interface ICommand
    {
        /// <summary>
        /// 执行命令
        /// </summary>
        void Execute();
    }
    /// <summary>
    /// GUI命令接口
    /// </summary>
    public interface IGUICommand : ICommand
    {
        /// <summary>
        /// 命令执行的所属窗口
        /// </summary>
        IWin32Window Owner { get; set; }
    }
}
