using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 联系方式提取: the e-mail addresses or mobile numbers found in a text, joined by a separator.
    /// </summary>
    public static partial class ContactExtractHelper
    {
        public static string ExtractEMail(string text, char separator)
        {
            return Extract(text, @"[\w.+-]+@[\w-]+(\.[\w-]+)*", separator);
        }

        /// <summary>Mainland mobile numbers: 11 digits starting with 1.</summary>
        public static string ExtractMobile(string text, char separator)
        {
            return Extract(text, @"(?<!\d)1\d{10}(?!\d)", separator);
        }

        private static string Extract(string text, string pattern, char separator)
        {
            List<string> found = new List<string>();
            foreach (Match match in Regex.Matches(text ?? "", pattern))
            {
                if (!found.Contains(match.Value))
                    found.Add(match.Value);
            }
            return string.Join(separator.ToString(), found.ToArray());
        }
    }
}
