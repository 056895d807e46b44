namespace MELNEMEX.Windows.Forms
{
    /// <summary>
    /// 进度条辅助：开始一段进度、每步加一。返回 false 表示用户已取消，调用方应停止。
    /// 没有进度窗口（null）时照常进行。
    /// </summary>
    public static class ProgressBarHelper
    {
        public static bool StartProgress(IProgressCallback progress, string text, int maximum, ref int counter)
        {
            counter = 0;
            if (progress == null)
            {
                return true;
            }
            progress.Begin(0, maximum);
            progress.SetText(text);
            return !progress.IsAborting;
        }

        public static bool IncrProgress(IProgressCallback progress, string text, ref int counter)
        {
            counter++;
            if (progress == null)
            {
                return true;
            }
            if (progress.IsAborting)
            {
                return false;
            }
            progress.SetText(text);
            progress.StepTo(counter);
            return true;
        }
    }
}
