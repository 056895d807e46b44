using System.IO;

namespace MELNEMEX.Framework.Commons
{
    public static partial class DirectoryUtil
    {
        /// <summary>
        /// 目录不存在时创建它（连同上级目录）。
        /// </summary>
        public static void AssertDirExist(string dirPath)
        {
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
        }
    }
}
