namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 界面常用的固定项
    /// </summary>
    public static class ConstObject
    {
        /// <summary>
        /// 下拉列表中表示不限的项
        /// </summary>
        public const string ALL_ITEM = "全部";
    }
}
