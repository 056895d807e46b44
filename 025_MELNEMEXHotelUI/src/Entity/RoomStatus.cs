namespace MELNEMEX.Hotel.Entity
{
    /// <summary>
    /// 房间状态（Empty、CheckIn、预定 是 Available、Occupy、BookIn 的另一种叫法）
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
        Clean = 4,
        Lock = 5,
        Repair = 6,
        Rest = 7,
        DoNotDisturb = 8
    }
}
