namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 日志: the suite's log calls under their other name; they are written by LogTextHelper.
    /// </summary>
    public static partial class LogHelper
    {
        public static void Error(object message)
        {
            LogTextHelper.Error(message);
        }
    }
}
