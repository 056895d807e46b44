using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.OrderWater.Commons
{
    public partial class SearchCondition
    {
        /// <summary>The condition in SQL Server syntax.</summary>
        public string BuildConditionSql()
        {
            return BuildConditionSql(DatabaseType.SqlServer);
        }
    }
}
