namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// 房间状态（Empty、Clean、CheckIn、预定 是 Available、Occupy、BookIn 的另一种叫法：打扫干净的房间可以再开房）
    /// </summary>
    public enum RoomStatus
    {
        All = -1,
        Available = 0,
        Empty = Available,
        Occupy = 1,
        CheckIn = Occupy,
        BookIn = 2,
        预定 = BookIn,
        Dirty = 3,
        Clean = Available,
        Lock = 5,
        Repair = 6,
        Rest = 7,
        DoNotDisturb = 8
    }
}
