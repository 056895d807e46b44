namespace MELNEMEX.Framework.Commons
{
    public static partial class ExtensionMethod
    {
        /// <summary>Whether the text is a number (a sign, digits and one decimal point).</summary>
        public static bool IsNumeric(this string text)
        {
            return ValidateUtil.IsNumeric(text);
        }
    }
}
