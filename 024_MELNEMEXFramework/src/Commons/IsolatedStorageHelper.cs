using System;
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 在独立存储中保存程序首次运行的时间（试用期从此算起）。
    /// </summary>
    public static partial class IsolatedStorageHelper
    {
        private const string FirstRunFile = "FirstRunTime.txt";

        /// <summary>
        /// 首次调用时记下当前时间；已记下的时间保持不变。
        /// </summary>
        public static void SaveDataTime()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                if (store.GetFileNames(FirstRunFile).Length > 0)
                {
                    return;
                }
                using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(FirstRunFile, FileMode.Create, store))
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    writer.Write(DateTime.Now.ToString("o", CultureInfo.InvariantCulture));
                }
            }
        }

        /// <summary>
        /// 读出首次运行的时间，尚未记下时返回当前时间。
        /// </summary>
        public static DateTime GetDataTime()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                if (store.GetFileNames(FirstRunFile).Length == 0)
                {
                    return DateTime.Now;
                }
                using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(FirstRunFile, FileMode.Open, store))
                using (StreamReader reader = new StreamReader(stream))
                {
                    DateTime time;
                    if (DateTime.TryParse(reader.ReadToEnd(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out time))
                    {
                        return time;
                    }
                    return DateTime.Now;
                }
            }
        }
    }
}
