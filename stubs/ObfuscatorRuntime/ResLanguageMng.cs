// Stand-in for the obfuscator's resource-string class that the CRM and Notify business classes call
// (ResLanguageMng): EBIEx4iDA6a returns a placeholder naming the index, never the hidden text.
public static class ResLanguageMng
{
    public static string EBIEx4iDA6a(int index)
    {
        return ObfuscatorRuntime.Placeholder.For(index);
    }
}
