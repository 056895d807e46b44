namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// 地址簿的类型: a personal address book belongs to one user, a public one is shared.
    /// </summary>
    public enum AddressType
    {
        个人,
        公共
    }
}
