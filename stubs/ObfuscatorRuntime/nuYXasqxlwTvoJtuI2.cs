// Stand-in for the obfuscator's string class that the Hotel screens call (goIfjPbfgepeJyftwR.nuYXasqxlwTvoJtuI2):
// VT3Vkhe86xP returns a placeholder naming the index, never the hidden text; aZiVkw6iON5 is the obfuscator's
// flow guard, which lets the code go on.
namespace goIfjPbfgepeJyftwR
{
    public static class nuYXasqxlwTvoJtuI2
    {
        public static string VT3Vkhe86xP(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }

        public static bool aZiVkw6iON5(int index)
        {
            return true;
        }
    }
}
