using System;

namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 统一的异常处理：记入日志
    /// </summary>
    public class ExceptionHandler
    {
        public static void HandleException(Exception ex)
        {
            LogHelper.Error(ex);
        }
    }
}
