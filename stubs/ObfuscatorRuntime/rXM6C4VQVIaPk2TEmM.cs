// Stand-in for the obfuscator's string class rXM6C4VQVIaPk2TEmM.AiZE9TQ9HKC2YkTBTh (the code generator's
// Access registration dialog): returns a placeholder naming the index, never the hidden text.
namespace rXM6C4VQVIaPk2TEmM
{
    public static class AiZE9TQ9HKC2YkTBTh
    {
        public static string yqN8LplsP8(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }
    }
}
