using System.Reflection;

namespace EnterpriseLibMixProject
{
    /// <summary>
    /// 进度提示文字。
    /// </summary>
    public static class ConstString
    {
        public const string Generating = "{0} {1} 正在生成代码，请稍候...";
    }

    /// <summary>
    /// 当前程序的名称与版本（用于进度提示）。
    /// </summary>
    public static class Program
    {
        public static string CurrentProgramName
        {
            get { return Assembly.GetEntryAssembly() == null ? "CodeGenerator" : Assembly.GetEntryAssembly().GetName().Name; }
        }

        public static string CurrentVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }
    }
}
