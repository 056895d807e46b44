using System;
using System.Configuration;
using System.IO;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 全局设置: the config file that holds the WCF client endpoints, named by the appSettings key
    /// "CustomConfigPath" (relative to the program's folder); the program's own config file when unset.
    /// </summary>
    public static partial class GlobalSet
    {
        public static string CustomConfigPath
        {
            get
            {
                string path = ConfigurationManager.AppSettings["CustomConfigPath"];
                if (string.IsNullOrEmpty(path))
                    return AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
                return Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            }
        }
    }
}
