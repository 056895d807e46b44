namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 输入校验: checks of entered text.
    /// </summary>
    public static partial class ValidHelper
    {
        /// <summary>Whether the text is a whole number (an optional sign and digits only).</summary>
        public static bool IsInt(string input)
        {
            int value;
            return !string.IsNullOrEmpty(input) && int.TryParse(input.Trim(), System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out value);
        }
    }
}
