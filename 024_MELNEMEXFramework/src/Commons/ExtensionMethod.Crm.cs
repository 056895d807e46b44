using System;

namespace MELNEMEX.Framework.Commons
{
    public static partial class ExtensionMethod
    {
        /// <summary>
        /// The date and time the text holds; DateTime.MinValue when it holds none.
        /// </summary>
        public static DateTime ToDateTime(this string text)
        {
            DateTime value;
            return DateTime.TryParse(text, out value) ? value : DateTime.MinValue;
        }

        /// <summary>
        /// The number the text holds; the default when it holds none.
        /// </summary>
        public static decimal ToDecimal(this string text, decimal defaultValue)
        {
            decimal value;
            return decimal.TryParse((text ?? "").Trim(), out value) ? value : defaultValue;
        }
    }
}
