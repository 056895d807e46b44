namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 查询用的枚举
    /// </summary>
    public class QueryEnums
    {
        /// <summary>
        /// 按日期查询的范围
        /// </summary>
        public enum DateQueryType
        {
            None,
            昨日全部
        }
    }
}
