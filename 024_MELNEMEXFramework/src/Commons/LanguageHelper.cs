using System;
using System.Collections.Generic;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 界面文字的多语言取值。没有语言包时返回键本身。
    /// </summary>
    public static partial class LanguageHelper
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        /// <summary>
        /// 按键取界面文字；语言包里没有的键原样返回。
        /// </summary>
        public static string GetControlString(string key)
        {
            string text;
            if (key != null && strings.TryGetValue(key, out text))
            {
                return text;
            }
            return key;
        }
    }
}
