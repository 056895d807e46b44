// Stand-in for the obfuscator's native string loader (NativeInterop.NativeLoader): ReadEncryptedString returns
// a placeholder naming the index, never the hidden text.
namespace NativeInterop
{
    public static class NativeLoader
    {
        public static string ReadEncryptedString(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }
    }
}
