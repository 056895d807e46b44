// Stand-in for the obfuscator's runtime: the hidden strings of the program are not decoded here.
// Every accessor returns this neutral placeholder, which names only the index it was asked for.
namespace ObfuscatorRuntime
{
    public static class Placeholder
    {
        public static string For(int index)
        {
            return "#" + index;
        }
    }
}
