using System;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 异常信息: the text shown to the user for an exception.
    /// </summary>
    public static partial class ExceptionUtil
    {
        /// <summary>The exception's message, followed by the messages of the exceptions inside it.</summary>
        public static string ExceptionMessage(Exception ex)
        {
            string message = ex.Message;
            for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                message += Environment.NewLine + inner.Message;
            return message;
        }
    }
}
