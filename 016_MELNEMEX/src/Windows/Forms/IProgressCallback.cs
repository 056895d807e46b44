namespace MELNEMEX.Windows.Forms
{
    /// <summary>
    /// 进度回调：生成代码的工作线程通过它向进度窗口报告进度，并查询用户是否已取消。
    /// </summary>
    public interface IProgressCallback
    {
        void Begin(int minimum, int maximum);
        void Begin();
        void SetRange(int minimum, int maximum);
        void SetText(string text);
        void StepTo(int val);
        void Increment(int val);
        bool IsAborting { get; }
        void AddMessage(string message);
        void End();
    }
}
