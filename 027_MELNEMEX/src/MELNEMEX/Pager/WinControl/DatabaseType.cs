/*
 * Enumerates database kinds as constants numbered by declaration order.
 */
namespace MELNEMEX.Pager.WinControl
{
    public enum DatabaseType
    {
        /// <summary>
        /// Value zero, so an unassigned DatabaseType defaults to SqlServer.
        /// </summary>
        SqlServer,
        Oracle,
        Access,
        MySql,
        SQLite,
        Dm
    }
}
