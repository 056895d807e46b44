using System.Text.RegularExpressions;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 正则表达式辅助类
    /// </summary>
    public static partial class CRegex
    {
        /// <summary>The text of the given group of the first match of the pattern in the content, or "".</summary>
        public static string GetText(string content, string regexString, int groupKey)
        {
            Match match = Regex.Match(content ?? "", regexString, RegexOptions.IgnoreCase);
            return match.Success ? match.Groups[groupKey].Value : "";
        }
    }
}
