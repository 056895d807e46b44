// Stand-in for the obfuscator's string class (StringResources.StringResources) that HeartPatientMis calls:
// returns a placeholder naming the index, never the hidden text.
namespace StringResources
{
    public static class StringResources
    {
        public static string GetString(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }

        public static string rDSaDvQdkg(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }

        /// <summary>The obfuscator's hidden check by index: the stand-in knows no hidden value, so it answers false.</summary>
        public static bool v7Zauag88Y(int index)
        {
            return false;
        }
    }
}
