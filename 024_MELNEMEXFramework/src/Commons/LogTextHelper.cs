using System;
using System.IO;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 文本日志: appends dated lines to log/&lt;date&gt;.log beside the program.
    /// </summary>
    public static partial class LogTextHelper
    {
        private static readonly object sync = new object();

        public static string LogDirectory
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"); }
        }

        public static void Error(object message)
        {
            Write("ERROR", message, null);
        }

        public static void Error(object message, Exception ex)
        {
            Write("ERROR", message, ex);
        }

        public static void Info(object message)
        {
            Write("INFO", message, null);
        }

        public static void Debug(object message)
        {
            Write("DEBUG", message, null);
        }

        public static void WriteException(Exception ex)
        {
            Write("ERROR", ex, null);
        }

        private static void Write(string level, object message, Exception ex)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}{3}", DateTime.Now, level, message, ex == null ? "" : Environment.NewLine + ex);
            try
            {
                lock (sync)
                {
                    Directory.CreateDirectory(LogDirectory);
                    File.AppendAllText(Path.Combine(LogDirectory, DateTime.Now.ToString("yyyy-MM-dd") + ".log"), line + Environment.NewLine);
                }
            }
            catch (IOException)
            {
                Console.Error.WriteLine(line);
            }
            catch (UnauthorizedAccessException)
            {
                Console.Error.WriteLine(line);
            }
        }
    }
}
