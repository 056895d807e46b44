using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 多语言处理: the words of the user interface by key, read from Language.txt beside the program
    /// (lines "key=word"); a key with no word is shown as it is.
    /// </summary>
    public static partial class LanguageHandle
    {
        private static Dictionary<string, string> words;

        public static string GetWord(string key)
        {
            if (words == null)
                words = Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language.txt"));
            string word;
            return key != null && words.TryGetValue(key, out word) ? word : key;
        }

        private static Dictionary<string, string> Load(string file)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            if (!File.Exists(file))
                return dict;
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                int index = line.IndexOf('=');
                if (index > 0 && !line.StartsWith("#"))
                    dict[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
            }
            return dict;
        }
    }
}
