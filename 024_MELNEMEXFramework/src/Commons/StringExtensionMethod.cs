namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 字符串转换: the number or flag a text holds, or the default when it holds none (as the import screens
    /// read spreadsheet cells).
    /// </summary>
    public static class StringExtensionMethod
    {
        public static int ToInt32(string text, int defaultValue = 0)
        {
            int value;
            return int.TryParse((text ?? "").Trim(), out value) ? value : defaultValue;
        }

        public static decimal ToDecimal(string text, decimal defaultValue = 0)
        {
            decimal value;
            return decimal.TryParse((text ?? "").Trim(), out value) ? value : defaultValue;
        }

        public static bool ToBoolean(string text, bool defaultValue = false)
        {
            string trimmed = (text ?? "").Trim();
            bool value;
            if (bool.TryParse(trimmed, out value))
                return value;
            if (trimmed == "1" || trimmed == "是")
                return true;
            if (trimmed == "0" || trimmed == "否")
                return false;
            return defaultValue;
        }
    }
}
