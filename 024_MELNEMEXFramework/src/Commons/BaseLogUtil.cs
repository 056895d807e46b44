using System;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 日志: writes errors to the framework's log.
    /// </summary>
    public static partial class BaseLogUtil
    {
        public static void LogError(Exception ex)
        {
            LogTextHelper.Error(ex);
        }
    }
}
