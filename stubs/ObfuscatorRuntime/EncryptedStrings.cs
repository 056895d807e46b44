// Stand-in for the obfuscator's string class that StaffData's MyConstants calls (EncryptedStrings):
// Get returns a placeholder naming the index, never the hidden text.
public static class EncryptedStrings
{
    public static string Get(int index)
    {
        return ObfuscatorRuntime.Placeholder.For(index);
    }
}
