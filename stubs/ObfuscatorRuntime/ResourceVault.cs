// Stand-in for the obfuscator's ResourceVault (the database document generator's hidden strings):
// returns a placeholder naming the index, never the hidden text.
namespace Security.ResourceProtection
{
    public static class ResourceVault
    {
        public static string DecryptString(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }
    }
}
