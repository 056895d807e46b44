using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 多语言: the words of the current language, read from the file "Language.&lt;culture&gt;.txt" beside the
    /// program (lines "key=text"); a key without a text there is shown as it is.
    /// </summary>
    public static partial class LocalizationHelper
    {
        private static Language current;

        public static Language CurrentLanguage
        {
            get { return current ?? (current = new Language(CultureInfo.CurrentUICulture.Name)); }
            set { current = value; }
        }
    }

    public partial class Language
    {
        public Language(string cultureName)
        {
            Name = cultureName;
            MessageResource = new MessageResource(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language." + cultureName + ".txt"));
        }

        public string Name { get; private set; }

        public MessageResource MessageResource { get; private set; }
    }

    public partial class MessageResource
    {
        private readonly Dictionary<string, string> messages = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public MessageResource(string fileName)
        {
            if (!File.Exists(fileName))
                return;
            foreach (string line in File.ReadAllLines(fileName))
            {
                int index = line.IndexOf('=');
                if (index > 0)
                    messages[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
            }
        }

        public string GetMessage(string key)
        {
            string text;
            return messages.TryGetValue(key, out text) ? text : key;
        }
    }
}
