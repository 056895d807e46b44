namespace MELNEMEX.Framework.Commons
{
    public static partial class StringUtil
    {
        /// <summary>
        /// 是否为空（null 或空字符串）。
        /// </summary>
        public static bool IsEmpty(string str)
        {
            return string.IsNullOrEmpty(str);
        }
    }
}
