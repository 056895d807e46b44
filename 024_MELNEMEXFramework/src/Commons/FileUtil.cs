using System.IO;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 文件操作辅助类
    /// </summary>
    public static partial class FileUtil
    {
        /// <summary>Creates the file (and its folder), empty.</summary>
        public static void CreateFile(string filePath)
        {
            CreateFile(filePath, new byte[0]);
        }

        /// <summary>Writes the bytes to the file, creating its folder; an existing file is replaced.</summary>
        public static void CreateFile(string filePath, byte[] buffer)
        {
            string directory = Path.GetDirectoryName(Path.GetFullPath(filePath));
            Directory.CreateDirectory(directory);
            File.WriteAllBytes(filePath, buffer ?? new byte[0]);
        }

        public static void DeleteFile(string filePath)
        {
            if (File.Exists(filePath))
                File.Delete(filePath);
        }

        public static Stream BytesToStream(byte[] bytes)
        {
            return new MemoryStream(bytes ?? new byte[0]);
        }

        /// <summary>The file's ending with its dot, e.g. ".xls".</summary>
        public static string GetExtension(string filePath)
        {
            return Path.GetExtension(filePath);
        }

        public static string GetFileName(string filePath)
        {
            return Path.GetFileName(filePath);
        }
    }
}
