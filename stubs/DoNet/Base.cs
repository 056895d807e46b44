// Stand-in for DotNet.Base (replaces the base utility library of the transfer client): the calls the Starter makes.
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;

namespace DotNet.Base
{
    public static class FileUtils
    {
        public static bool IsExistFile(string filePath) { return File.Exists(filePath); }

        public static string GetFileName(string filePath, bool withoutExtension)
        {
            return withoutExtension ? Path.GetFileNameWithoutExtension(filePath) : Path.GetFileName(filePath);
        }

        public static long GetFileSize(string filePath) { return new FileInfo(filePath).Length; }

        public static string FileToString(string filePath) { return File.ReadAllText(filePath, Encoding.UTF8); }
    }

    public static class ValidateUtils
    {
        /// <summary>A dotted IPv4 address.</summary>
        public static bool IsIp(string ip)
        {
            IPAddress address;
            return !string.IsNullOrEmpty(ip) && ip.Split('.').Length == 4 && IPAddress.TryParse(ip, out address);
        }
    }

    public static class SerializeUtils
    {
        public static T DeserializeToObject<T>(string xml)
        {
            using (StringReader reader = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }
    }
}

namespace DotNet.Base.Others
{
    public static class ChineseEncoding
    {
        /// <summary>GB18030, the Chinese code page of the message files (the default code page where it is missing).</summary>
        public static Encoding Default
        {
            get
            {
                try { return Encoding.GetEncoding("GB18030"); }
                catch (System.ArgumentException) { return Encoding.Default; }
            }
        }
    }
}
