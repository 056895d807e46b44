#if Apple
using Framework_namespace = Apple.Framework;
using Setting_Namespace = Apple.Setting;
#elif Mango
using Framework_namespace = Mango.Framework;
using Setting_Namespace = Mango.Setting;
#elif Banana
using Framework_namespace = Banana.Framework;
using Setting_Namespace = Banana.Setting;
#elif Pear
using Framework_namespace = Pear.Framework;
using Setting_Namespace = Pear.Setting;
#elif Peach
using Framework_namespace = Peach.Framework;
using Setting_Namespace = Peach.Setting;
#elif Grape
using Framework_namespace = Grape.Framework;
using Setting_Namespace = Grape.Setting;
#elif Orange
using Framework_namespace = Orange.Framework;
using Setting_Namespace = Orange.Setting;
#elif UrFive
using Framework_namespace = UrFive.Framework;
using Setting_Namespace = UrFive.Setting;
#elif Lemon
using Framework_namespace = Lemon.Framework;
using Setting_Namespace = Lemon.Setting;
#elif Watermelon
using Framework_namespace = Watermelon.Framework;
using Setting_Namespace = Watermelon.Setting;
#else
using Framework_namespace = MELNEMEX.Framework.Commons;
using Setting_Namespace = MELNEMEX.Setting;
#endif
using System;

namespace MELNEMEX.CodeGenerator.TemplateAdapter
{
    /// <summary>
    /// 主配置文件
    /// </summary>
    [Serializable]
    public class MainSetting
    {
        /// <summary>
        /// 数据库类型
        /// </summary>
        public string DatabaseType { get; set; }

        /// <summary>
        /// 基础命名空间
        /// </summary>
        public string RootNameSpace { get; set; }

        /// <summary>
        /// 输出目录
        /// </summary>
        public string OutputDir { get; set; }

        /// <summary>
        /// 去掉表名前缀
        /// </summary>
        public string NoPrefixOfTableName { get; set; }

        /// <summary>
        /// 加载主配置
        /// </summary>
        public void Load()
        {
            var config = new MainSetting();
            try

            {
                config = Framework_namespace.XmlHelper.XmlDeserialize(Setting_Namespace.VmWareSetting.Instance.MainConfig, typeof (MainSetting)) as MainSetting;
                DatabaseType = config.DatabaseType;
                RootNameSpace = config.RootNameSpace;
                OutputDir = config.OutputDir;
                NoPrefixOfTableName = config.NoPrefixOfTableName;
            }
            catch
            {
            }

        }

        /// <summary>
        /// 保存配置
        /// </summary>
        public bool Save()
        {
            var result = false;
            try
            {
                Framework_namespace.XmlHelper.XmlSerialize(Setting_Namespace.VmWareSetting.Instance.MainConfig, this, typeof (MainSetting));
                result = true;
            }
            catch
            {
            }
            return result;
        }
    }
}
