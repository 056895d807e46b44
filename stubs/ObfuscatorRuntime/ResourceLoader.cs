// Stand-in for the obfuscator's ResourceLoader (the SQL script generator's hidden strings):
// returns a placeholder naming the index, never the hidden text.
namespace App.Security
{
    public static class ResourceLoader
    {
        public static string DecryptStringAt(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }
    }
}
