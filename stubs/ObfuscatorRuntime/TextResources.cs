// Stand-in for the obfuscator's string decoder (TextResources.StringDecoder) that 008's helpers call:
// returns a placeholder naming the index, never the hidden text.
namespace TextResources
{
    public static class StringDecoder
    {
        public static string sPj22bXWnM(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }
    }
}
