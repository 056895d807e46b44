namespace ${settings}
{
    /// <summary>
    /// IServicesHelper
    /// </summary>
    public static class IServicesHelper
    {
    }
}
