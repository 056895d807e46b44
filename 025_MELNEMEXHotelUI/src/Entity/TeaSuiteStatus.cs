namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// 茶楼房间状态
    /// </summary>
    public enum TeaSuiteStatus
    {
        Empty = 0,
        Occupy = 1,
        TeaPaid = 2
    }
}
