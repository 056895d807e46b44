namespace EFMixProject
{
    /// <summary>
    /// Implicit values run 0 to 3; reordering members renumbers them.
    /// </summary>
    public enum ProjectType
    {
        Winform,
        WCF,
        MixWin,
        Web,
    }
}
