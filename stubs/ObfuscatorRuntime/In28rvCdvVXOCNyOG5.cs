// Stand-in for the obfuscator's string class that the CRM code calls (In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc):
// EBIEx4iDA6a returns a placeholder naming the index, never the hidden text; X8ZExqZVZDM is the obfuscator's
// flow guard, which lets the code go on.
namespace In28rvCdvVXOCNyOG5
{
    public static class HbVOfimZ1tbrGxdslc
    {
        public static string EBIEx4iDA6a(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }

        public static bool X8ZExqZVZDM(int index)
        {
            return true;
        }
    }
}
