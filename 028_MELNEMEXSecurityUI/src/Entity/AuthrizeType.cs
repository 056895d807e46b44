namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// IP 名单的授权类型
    /// </summary>
    public enum AuthrizeType
    {
        黑名单 = 0,
        白名单 = 1
    }
}
