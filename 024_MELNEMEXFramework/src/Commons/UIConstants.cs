using System.Collections.Generic;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 界面常量: the trial and registration settings of the programs, and the named settings a program
    /// registers at its start (SetValue).
    /// </summary>
    public static partial class UIConstants
    {
        /// <summary>试用天数: the days an unregistered copy may be used.</summary>
        public const int SoftwareProbationDay = 30;

        /// <summary>The date after which the program no longer runs.</summary>
        public const string ApplicationExpiredDate = "2030-12-31";

        /// <summary>The registry key (under HKEY_CURRENT_USER) that holds the registration.</summary>
        public const string SoftwareRegistryKey = @"Software\MELNEMEX";

        /// <summary>The value name under SoftwareRegistryKey that holds the registered serial number.</summary>
        public const string hasClientRegisted = "hasClientRegisted";

        /// <summary>The setting that names the picture file suffixes.</summary>
        public const string TextPictureExt = "TextPictureExt";

        private static readonly Dictionary<string, string[]> settings = new Dictionary<string, string[]>();

        /// <summary>Registers a named setting: its caption, remark and value.</summary>
        public static void SetValue(string key, string caption, string remark, string value)
        {
            lock (settings)
                settings[key] = new[] { caption, remark, value };
        }

        /// <summary>The value of a setting registered with SetValue, or null.</summary>
        public static string GetValue(string key)
        {
            lock (settings)
            {
                string[] setting;
                return settings.TryGetValue(key, out setting) ? setting[2] : null;
            }
        }
    }
}
