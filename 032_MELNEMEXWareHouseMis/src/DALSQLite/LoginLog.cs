namespace MELNEMEX.WareHouseMis.DALSQLite
{
    /// <summary>
    /// 登录日志 on SQLite: the same table and mapping as the SQL Server data layer (its base pages in the
    /// syntax of the configured database).
    /// </summary>
    public class LoginLog : MELNEMEX.WareHouseMis.DALSQL.LoginLog
    {
    }
}
