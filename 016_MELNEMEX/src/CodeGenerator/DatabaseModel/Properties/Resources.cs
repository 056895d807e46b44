using System.IO;
using MELNEMEX.CodeGenerator.Setting;

namespace MELNEMEX.CodeGenerator.DatabaseModel.Properties
{
    /// <summary>
    /// 数据库模型的资源。
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// 数据库配置（DatabaseSetting 数组的 XML），即配置文件的当前内容。
        /// </summary>
        public static string DatabaseSetting
        {
            get { return File.Exists(Definition.DatabaseFile) ? File.ReadAllText(Definition.DatabaseFile) : "<ArrayOfDatabaseSetting />"; }
        }
    }
}
