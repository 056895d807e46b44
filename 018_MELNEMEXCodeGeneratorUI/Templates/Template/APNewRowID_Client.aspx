namespace ${settings}
{
    /// <summary>
    /// APNewRowID_Client
    /// </summary>
    public static class APNewRowID_Client
    {
    }
}
