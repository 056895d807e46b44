// Stand-in for the obfuscator's string table (StringTable.Strings) as the code generator's Enterprise Library
// project generator calls it: returns a placeholder naming the index, never the hidden text.
namespace StringTable
{
    public static partial class Strings
    {
        public static string k1gJ3dEfV6(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }
    }
}
