using System;
using System.IO;

namespace MELNEMEX.CodeGenerator.Setting
{
    /// <summary>
    /// 数据库连接配置文件的位置（程序目录下的 DatabaseSetting.xml）。
    /// </summary>
    public static class Definition
    {
        public static string DatabaseFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DatabaseSetting.xml"); }
        }
    }

    /// <summary>
    /// 模板的位置。
    /// </summary>
    public static class TemplateSettings
    {
        public static class RelativePath
        {
            /// <summary>
            /// 用户自定义模板的目录（相对于程序目录）。
            /// </summary>
            public const string TemplateDir = "Template";
        }
    }

    /// <summary>
    /// 向导共享状态的键。
    /// </summary>
    public static class AppSetting
    {
        /// <summary>
        /// 数据库文档的补丁文件列表。
        /// </summary>
        public const string PatchFile = "PatchFile";
    }
}
