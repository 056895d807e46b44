namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 程序常量定义
    /// </summary>
    public class Constants
    {
        #region 酒店商品编辑位置是否打开

        /// <summary>
        /// 酒店商品编辑位置是否打开
        /// </summary>
        public const string IS_GOODS_EDIT_OPEN = "IS_GOODS_EDIT_OPEN";

        #endregion

        #region 房间及单据设置
        /// <summary>
        /// 酒店房间表是否打开
        /// </summary>
        public const string IS_ROOMS_EDIT_OPEN = "IS_ROOMS_EDIT_OPEN";

        /// <summary>
        /// 是否启动取用最后一个单头
        /// </summary>
        public const string IS_USE_LAST_ORDER = "IsUseLastOrder";
        /// <summary>
        /// 提示的信息
        /// </summary>
        public const string IS_PRINT_MSG = "IS_PRINT_MSG"; 
        #endregion
    }
}
