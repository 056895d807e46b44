using System;
using System.IO;

namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 日志记录：写入程序目录下的 log.txt
    /// </summary>
    public class LogHelper
    {
        private static readonly object locker = new object();

        public static void Error(object message)
        {
            Write("ERROR", message);
        }

        public static void Error(object message, System.Exception ex)
        {
            Write("ERROR", message + " " + ex);
        }

        public static void Debug(object message)
        {
            Write("DEBUG", message);
        }

        public static void Info(object message)
        {
            Write("INFO", message);
        }

        private static void Write(string level, object message)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt");
            lock (locker)
            {
                File.AppendAllText(file, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}{3}", DateTime.Now, level, message, Environment.NewLine));
            }
        }
    }

    public class LogTextHelper
    {
        public static void Error(object message)
        {
            LogHelper.Error(message);
        }

        public static void Error(object message, Exception ex)
        {
            LogHelper.Error(message, ex);
        }

        public static void WriteException(Exception ex)
        {
            LogHelper.Error(ex);
        }
    }
}
