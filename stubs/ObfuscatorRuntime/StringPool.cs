// Stand-in for the obfuscator's string class (StringPool.ResourceStrings) that the Attachment module calls:
// returns a placeholder naming the index, never the hidden text.
namespace StringPool
{
    public static class ResourceStrings
    {
        public static string sYug5tA4Jt(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }
    }
}
