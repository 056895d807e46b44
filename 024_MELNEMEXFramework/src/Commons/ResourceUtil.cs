namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 按编号取资源文字。编号指向的文字是隐藏的，这里只返回指明编号的占位文字。
    /// </summary>
    public static partial class ResourceUtil
    {
        public static string GetByCode(int code)
        {
            return ObfuscatorRuntime.Placeholder.For(code);
        }
    }
}
