using System;
using System.Globalization;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 类型转换: a value as a number, or the given default when it cannot be read as one.
    /// </summary>
    public static partial class ConvertHelper
    {
        public static int ToInt32(object value, int defaultValue = 0)
        {
            decimal result;
            return TryDecimal(value, out result) ? (int)result : defaultValue;
        }

        public static int ConvertToInt32(object value, int defaultValue = 0)
        {
            return ToInt32(value, defaultValue);
        }

        public static decimal ToDecimal(object value, decimal defaultValue = 0)
        {
            decimal result;
            return TryDecimal(value, out result) ? result : defaultValue;
        }

        public static decimal ConvertToDecimal(object value, decimal defaultValue = 0)
        {
            return ToDecimal(value, defaultValue);
        }

        public static double ToDouble(object value, double defaultValue = 0)
        {
            decimal result;
            return TryDecimal(value, out result) ? (double)result : defaultValue;
        }

        private static bool TryDecimal(object value, out decimal result)
        {
            result = 0;
            if (value == null || value == DBNull.Value)
                return false;
            if (value is IConvertible && !(value is string))
            {
                try { result = Convert.ToDecimal(value, CultureInfo.InvariantCulture); return true; }
                catch (Exception) { return false; }
            }
            return decimal.TryParse(value.ToString().Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out result);
        }
    }
}
