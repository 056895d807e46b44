// Stand-in for the obfuscator's string table (StringTable.Strings) that ValvaRix calls:
// returns a placeholder naming the index, never the hidden text.
namespace StringTable
{
    public static partial class Strings
    {
        public static string GetString(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }

        public static string Fg2QNpJNL4(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }
    }
}
