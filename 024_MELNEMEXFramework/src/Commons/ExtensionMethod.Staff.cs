using System;

namespace MELNEMEX.Framework.Commons
{
    public static partial class ExtensionMethod
    {
        /// <summary>The date in the given format; empty for no date or the unset date.</summary>
        public static string GetDateTimeString(this DateTime? dateTime, string format)
        {
            return dateTime.HasValue ? dateTime.Value.GetDateTimeString(format) : "";
        }

        /// <summary>The date in the given format; empty for the unset date.</summary>
        public static string GetDateTimeString(this DateTime dateTime, string format)
        {
            return dateTime <= DateTime.MinValue ? "" : dateTime.ToString(format);
        }
    }
}
