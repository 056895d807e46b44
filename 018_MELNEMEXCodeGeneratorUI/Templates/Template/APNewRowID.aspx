namespace ${settings}
{
    /// <summary>
    /// APNewRowID
    /// </summary>
    public static class APNewRowID
    {
    }
}
