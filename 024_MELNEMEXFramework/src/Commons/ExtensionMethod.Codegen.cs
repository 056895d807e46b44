namespace MELNEMEX.Framework.Commons
{
    public static partial class ExtensionMethod
    {
        /// <summary>
        /// 去掉名称的前缀（不区分大小写），见 StringUtil.RemovePrefix。
        /// </summary>
        public static string RemovePrefix(this string name, string prefix)
        {
            return StringUtil.RemovePrefix(name, prefix);
        }

        /// <summary>
        /// 转为整数，不能转换时返回 defaultValue。
        /// </summary>
        public static int ToInt32(this string str, int defaultValue)
        {
            int result;
            return int.TryParse(str, out result) ? result : defaultValue;
        }
    }
}
