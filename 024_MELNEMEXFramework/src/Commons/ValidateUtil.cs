using System.Text.RegularExpressions;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 常用的输入格式验证
    /// </summary>
    public static partial class ValidateUtil
    {
        /// <summary>A postcode: six digits.</summary>
        public static bool IsValidZip(string zip)
        {
            return zip != null && Regex.IsMatch(zip, @"^\d{6}$");
        }

        public static bool IsEmail(string text)
        {
            return text != null && Regex.IsMatch(text, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }

        /// <summary>Digits only.</summary>
        public static bool IsNumber(string text)
        {
            return text != null && Regex.IsMatch(text, @"^\d+$");
        }

        /// <summary>A signed decimal number.</summary>
        public static bool IsNumeric(string text)
        {
            return text != null && Regex.IsMatch(text.Trim(), @"^[+-]?(\d+\.?\d*|\.\d+)$");
        }

        public static bool IsURL(string text)
        {
            return text != null && Regex.IsMatch(text, @"^(https?|ftp)://[^\s/$.?#].[^\s]*$", RegexOptions.IgnoreCase);
        }
    }
}
