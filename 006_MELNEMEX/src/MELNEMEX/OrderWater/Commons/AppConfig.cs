using System.Configuration;

namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 读取程序配置文件 appSettings 节的设置
    /// </summary>
    public class AppConfig
    {
        public string ReadSetting(string key)
        {
            return AppConfigGet(key);
        }

        public static string AppConfigGet(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
