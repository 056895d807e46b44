// Stand-in for the obfuscator's resource-string accessor that the Hotel return screen calls
// (Resources.get_Item(n)): returns a placeholder naming the index, never the hidden text.
namespace MELNEMEX.Hotel.UI
{
    public static class Resources
    {
        public static string get_Item(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }
    }
}
