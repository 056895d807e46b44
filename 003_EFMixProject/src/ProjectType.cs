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
        // The names the Entity Framework wizard page uses for the same kinds.
        PureCode = Winform,
        WebImplment = WCF,
        WebMvc = MixWin,
    }
}
