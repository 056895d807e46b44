using System;
using System.IO;

namespace MELNEMEX.Setting
{
    /// <summary>
    /// 程序的设置文件位置。
    /// </summary>
    public partial class VmWareSetting
    {
        private static readonly VmWareSetting instance = new VmWareSetting();

        public static VmWareSetting Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 主设置文件（输出目录、命名空间、表前缀、当前数据库），在程序目录下。
        /// </summary>
        public string MainConfig
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MainSetting.xml"); }
        }
    }
}
