// Stand-in for the obfuscator's config-string accessor (Native.Security.NativeHelper) that 034's DosHelper calls:
// returns a placeholder naming the index, never the hidden text.
namespace Native.Security
{
    public static class NativeHelper
    {
        public static string LoadConfigString(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }
    }
}
