using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// XML 序列化辅助类。
    /// </summary>
    public static partial class XmlHelper
    {
        /// <summary>
        /// 把对象序列化到 XML 文件。
        /// </summary>
        public static void XmlSerialize(string fileName, object obj, Type type)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            XmlSerializer serializer = new XmlSerializer(type);
            using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
            {
                serializer.Serialize(writer, obj);
            }
        }

        /// <summary>
        /// 从 XML 文件（或以“&lt;”开头的 XML 文本）反序列化出对象。
        /// </summary>
        public static object XmlDeserialize(string fileNameOrXml, Type type)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            string text = fileNameOrXml == null ? null : fileNameOrXml.TrimStart('\uFEFF', ' ', '\r', '\n', '\t');
            if (text != null && text.StartsWith("<"))
            {
                using (StringReader reader = new StringReader(text))
                {
                    return serializer.Deserialize(reader);
                }
            }
            using (StreamReader reader = new StreamReader(fileNameOrXml, Encoding.UTF8))
            {
                return serializer.Deserialize(reader);
            }
        }
    }
}
