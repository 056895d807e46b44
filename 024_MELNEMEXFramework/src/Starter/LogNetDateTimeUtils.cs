using HslCommunication.LogNet;
using System; 
using System.Diagnostics; 
using System.Windows.Forms;

namespace MELNEMEX.Framework.Starter
{
    /// <summary>
    /// 日志工具类
    /// </summary>
    public class LogNetDateTimeUtils
    {
        /// <summary>
        /// One logger is shared by the whole process and set up once in the static constructor.
        /// </summary>
        private static ILogNet logNet;

        static LogNetDateTimeUtils()
        { 
            // Writes under "log" in the startup folder and starts a new file every hour.
            LogNetDateTime logNetDateTime = new LogNetDateTime($"{Application.StartupPath}\\log", GenerateMode.ByEveryHour);
            // DEBUG is the lowest degree, so messages of every level are written.
            logNetDateTime.SetMessageDegree(HslCommunication.LogNet.HslMessageDegree.DEBUG);
            logNet = logNetDateTime;
        }

        /// <summary>
        /// 记录调试日志
        /// </summary> 
        /// <param name="ex">调试内容</param>
        public static void Debug(object ex)
        {
            logNet.WriteDebug(ex.ToString());
        }

        /// <summary>
        /// 记录警告日志{普通}
        /// </summary> 
        /// <param name="ex">警告内容</param>
        public static void Warn(object ex)
        {

            logNet.WriteWarn(ex.ToString());
        }

        /// <summary>
        /// 记录错误日志
        /// </summary> 
        /// <param name="ex">错误内容</param>
        public static void Error(object ex)
        {

            logNet.WriteError(ex.ToString());
        }

        /// <summary>
        /// 记录通知日志
        /// </summary>
        /// <param name="ex">通知内容</param>
        public static void Info(object ex)
        {

            logNet.WriteInfo(ex.ToString());
        }

        /// <summary>
        /// 记录调试日志
        /// </summary>
        /// <param name="message">消息内容</param>
        /// <param name="ex">异常</param>
        public static void Debug(object message, Exception ex)
        {
            // Writes the message, the exception and a blank line. A null exception leaves an empty
            // line.
            logNet.WriteDebug( $"{message}\r\n{ex?.ToString()}\r\n\r\n");
        }

        /// <summary>
        /// 记录警告日志
        /// </summary>
        /// <param name="message">消息内容</param>
        /// <param name="ex">异常</param> 
        public static void Warn(object message, Exception ex)
        {
            logNet.WriteWarn( $"{message}\r\n{ex?.ToString()}\r\n\r\n");
        }

        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="message">消息内容</param>
        /// <param name="ex">异常</param> 
        public static void Error(object message, Exception ex)
        {
            logNet.WriteError( $"{message}\r\n{ex?.ToString()}\r\n\r\n");
        }

        /// <summary>
        /// 记录通知日志
        /// </summary>
        /// <param name="message">消息内容</param>
        /// <param name="ex">异常</param>
        public static void Info(object message, Exception ex)
        {
            logNet.WriteInfo( $"{message}\r\n{ex?.ToString()}\r\n\r\n");
        }

        
    }
}
