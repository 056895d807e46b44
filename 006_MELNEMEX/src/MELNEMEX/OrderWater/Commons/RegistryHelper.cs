using Microsoft.Win32;

namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 在当前用户注册表的程序键下保存和读取设置
    /// </summary>
    public class RegistryHelper
    {
        private const string SoftwareKey = @"Software\MELNEMEX\Hotel";

        public static string GetValue(string key)
        {
            using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey(SoftwareKey))
            {
                object value = regKey == null ? null : regKey.GetValue(key);
                return value == null ? string.Empty : value.ToString();
            }
        }

        public static bool SaveValue(string key, string value)
        {
            using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(SoftwareKey))
            {
                regKey.SetValue(key, value);
                return true;
            }
        }
    }
}
