namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// KTV 包厢状态（空闲、已预约 是 Free、Book 的另一种叫法）
    /// </summary>
    public enum KTVSuiteStatus
    {
        Free = 0,
        空闲 = Free,
        Idle = Free,
        FIRST = Free,
        Occupy = 1,
        SCOT_BUSINESS = Occupy,
        Book = 2,
        已预约 = Book,
        Clean = 3,
        Repair = 4
    }
}
