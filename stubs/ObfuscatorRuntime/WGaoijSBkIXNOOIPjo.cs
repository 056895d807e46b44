// Stand-in for the obfuscator's string class that the StaffData Dm data layer and the resume dialog call
// (aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo): s1ABN0ur50 returns a placeholder naming the index, never the hidden text.
namespace aAMyPAXJXkDnFySlLn
{
    public static class WGaoijSBkIXNOOIPjo
    {
        public static string s1ABN0ur50(int index)
        {
            return ObfuscatorRuntime.Placeholder.For(index);
        }
    }
}
