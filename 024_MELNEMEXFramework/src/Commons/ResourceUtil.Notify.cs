namespace MELNEMEX.Framework.Commons
{
    public static partial class ResourceUtil
    {
        /// <summary>
        /// 按编号取资源文字（通知模块的联系人分组名）。编号指向的文字是隐藏的，这里只返回指明编号的占位文字。
        /// </summary>
        public static string GetText(int code)
        {
            return ObfuscatorRuntime.Placeholder.For(code);
        }
    }
}
