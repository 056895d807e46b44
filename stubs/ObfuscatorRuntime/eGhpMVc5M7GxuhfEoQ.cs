// Stand-in for the obfuscator's string class (eGhpMVc5M7GxuhfEoQ.StringTable) that the image viewer calls:
// returns a placeholder naming the index, never the hidden text.
namespace eGhpMVc5M7GxuhfEoQ
{
    public static class StringTable
    {
        public static string LotlueX0oV(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }
    }
}
