using System;
using System.Configuration;
using System.Xml;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 读写程序配置文件的 appSettings: the program's own .config by default, or a given config file.
    /// </summary>
    public partial class AppConfig
    {
        private readonly string filePath;

        public AppConfig()
        {
            filePath = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        }

        public AppConfig(string configFilePath)
        {
            filePath = System.IO.Path.IsPathRooted(configFilePath) ? configFilePath
                : System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configFilePath);
        }

        public string AppConfigGet(string keyName)
        {
            XmlElement element = Find(Load(), keyName);
            return element == null ? "" : element.GetAttribute("value");
        }

        public void AppConfigSet(string keyName, string keyValue)
        {
            XmlDocument document = Load();
            XmlElement element = Find(document, keyName);
            if (element == null)
            {
                XmlNode settings = document.SelectSingleNode("/configuration/appSettings");
                if (settings == null)
                {
                    XmlNode root = document.SelectSingleNode("/configuration") ?? document.AppendChild(document.CreateElement("configuration"));
                    settings = root.AppendChild(document.CreateElement("appSettings"));
                }
                element = document.CreateElement("add");
                element.SetAttribute("key", keyName);
                settings.AppendChild(element);
            }
            element.SetAttribute("value", keyValue);
            document.Save(filePath);
            ConfigurationManager.RefreshSection("appSettings");
        }

        public string Get(string keyName)
        {
            return AppConfigGet(keyName);
        }

        public void Set(string keyName, string keyValue)
        {
            AppConfigSet(keyName, keyValue);
        }

        private XmlDocument Load()
        {
            XmlDocument document = new XmlDocument();
            if (System.IO.File.Exists(filePath))
                document.Load(filePath);
            return document;
        }

        private static XmlElement Find(XmlDocument document, string keyName)
        {
            foreach (XmlNode node in document.SelectNodes("/configuration/appSettings/add"))
            {
                XmlElement element = node as XmlElement;
                if (element != null && element.GetAttribute("key") == keyName)
                    return element;
            }
            return null;
        }
    }
}
