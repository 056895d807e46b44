namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 查询条件的比较方式（同一比较方式在各处代码中有几种写法）
    /// </summary>
    public enum SqlOperator
    {
        Like,
        NotLike,
        Equal,
        NotEqual,
        MoreThan,
        GreaterThan = MoreThan,
        LessThan,
        MoreThanOrEqual,
        GreaterThanOrEqual = MoreThanOrEqual,
        GreaterThanEqual = MoreThanOrEqual,
        GreaterEqual = MoreThanOrEqual,
        GreatEqual = MoreThanOrEqual,
        LessThanOrEqual,
        LessThanEqual = LessThanOrEqual,
        LessEqual = LessThanOrEqual,
        In
    }
}
