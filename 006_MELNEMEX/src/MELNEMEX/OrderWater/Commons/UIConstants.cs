using System;
using System.IO;

namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 界面常量：试用天数，以及写入程序目录下 ini 文件的设置
    /// </summary>
    public class UIConstants
    {
        public static int SoftwareProbationDay = 30;

        /// <summary>
        /// 把值写入 ini 文件的某一节某一键（文件在程序目录下）
        /// </summary>
        public static void SetValue(string fileName, string section, string key, string value)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            IniFile ini = new IniFile(file);
            ini.Write(section, key, value);
        }
    }

    public class ConstParaDefine
    {
        public const string iniFileFieldName_Store = "Store.ini";
        public const string iniFileField_PageSet = "PageSet";
        public const string iniFileField_PageSet_Ver = "Version";
    }

    public class MyConstants
    {
        public static string License = string.Empty;
    }
}
