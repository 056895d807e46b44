// Stand-in for HslCommunication.LogNet (replaces the HslCommunication library's file logger).
using System;
using System.IO;
using System.Text;

namespace HslCommunication.LogNet
{
    public enum HslMessageDegree
    {
        None = 1,
        FATAL = 2,
        ERROR = 3,
        WARN = 4,
        INFO = 5,
        DEBUG = 6
    }

    public enum GenerateMode
    {
        ByEveryMinute = 1,
        ByEveryHour = 2,
        ByEveryDay = 3,
        ByEveryWeek = 4,
        ByEveryMonth = 5,
        ByEverySeason = 6,
        ByEveryYear = 7
    }

    public interface ILogNet
    {
        void SetMessageDegree(HslMessageDegree degree);
        void WriteDebug(string text);
        void WriteInfo(string text);
        void WriteWarn(string text);
        void WriteError(string text);
    }

    /// <summary>Writes log lines to text files in a folder, a new file for each period.</summary>
    public class LogNetDateTime : ILogNet
    {
        private readonly string folder;
        private readonly GenerateMode mode;
        private HslMessageDegree degree = HslMessageDegree.DEBUG;
        private readonly object sync = new object();

        public LogNetDateTime(string filePath, GenerateMode generateMode = GenerateMode.ByEveryYear)
        {
            folder = filePath;
            mode = generateMode;
        }

        public void SetMessageDegree(HslMessageDegree degree)
        {
            this.degree = degree;
        }

        public void WriteDebug(string text) { Write(HslMessageDegree.DEBUG, text); }
        public void WriteInfo(string text) { Write(HslMessageDegree.INFO, text); }
        public void WriteWarn(string text) { Write(HslMessageDegree.WARN, text); }
        public void WriteError(string text) { Write(HslMessageDegree.ERROR, text); }

        private void Write(HslMessageDegree level, string text)
        {
            if (level > degree)
                return;
            DateTime now = DateTime.Now;
            string period;
            switch (mode)
            {
                case GenerateMode.ByEveryMinute: period = now.ToString("yyyyMMdd_HHmm"); break;
                case GenerateMode.ByEveryHour: period = now.ToString("yyyyMMdd_HH"); break;
                case GenerateMode.ByEveryDay: period = now.ToString("yyyyMMdd"); break;
                case GenerateMode.ByEveryMonth: period = now.ToString("yyyy_MM"); break;
                default: period = now.ToString("yyyy"); break;
            }
            lock (sync)
            {
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, "Logs_" + period + ".txt"),
                    string.Format("[{0}] {1:yyyy-MM-dd HH:mm:ss.fff} : {2}{3}", level, now, text, Environment.NewLine), Encoding.UTF8);
            }
        }
    }
}
