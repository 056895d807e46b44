// Stand-in for the obfuscator's string class (LicenseGuard.IntegrityChecker) that the Dictionary dialog calls:
// returns a placeholder naming the index, never the hidden text.
namespace LicenseGuard
{
    public static class IntegrityChecker
    {
        public static string DecodeString(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }
    }
}
