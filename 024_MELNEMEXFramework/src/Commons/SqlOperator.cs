namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 查询条件的比较操作符. Several spellings of one operator are in use across the modules; they share a value.
    /// </summary>
    public enum SqlOperator
    {
        Like,
        Equal,
        NotEqual,
        MoreThan,
        LessThan,
        MoreThanOrEqual,
        LessThanOrEqual,
        In,
        NotIn,
        Contains,
        Custom,
        StartWith,
        EndWith,
        Contain = Contains,
        GreaterThan = MoreThan,
        GreaterThanOrEqual = MoreThanOrEqual,
        GreaterThanEqual = MoreThanOrEqual,
        GreaterEqual = MoreThanOrEqual,
        GreatEqual = MoreThanOrEqual,
        LessThanEqual = LessThanOrEqual,
        LessEqual = LessThanOrEqual
    }
}
