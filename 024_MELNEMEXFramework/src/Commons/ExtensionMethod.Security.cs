namespace MELNEMEX.Framework.Commons
{
    public static partial class ExtensionMethod
    {
        /// <summary>The flag the text holds (true/false, 1/0, 是/否); false when it holds none.</summary>
        public static bool ToBoolean(this string text)
        {
            return StringExtensionMethod.ToBoolean(text);
        }
    }
}
