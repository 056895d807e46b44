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
    }
}
