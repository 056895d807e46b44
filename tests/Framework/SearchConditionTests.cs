using MELNEMEX.Framework.Commons;
using Xunit;

namespace Enterprise.Tests.Framework
{
    public class SearchConditionTests
    {
        [Fact]
        public void EmptyValuesAreSkippedUnlessAskedForAndGroupsAreOred()
        {
            string sql = new SearchCondition()
                .AddCondition("Name", "", SqlOperator.Like)
                .AddCondition("IsDeleted", "", SqlOperator.Equal, false)
                .AddCondition("Filter1", "a'b", SqlOperator.Like, true, "G")
                .AddCondition("Filter2", "c", SqlOperator.Like, true, "G")
                .AddCondition("Age", 30, SqlOperator.MoreThanOrEqual)
                .BuildConditionSql();

            Assert.DoesNotContain("Name", sql);
            Assert.Contains("IsDeleted = ''", sql);
            Assert.Contains("(Filter1 LIKE '%a''b%' OR Filter2 LIKE '%c%')", sql);
            Assert.Contains("Age >= 30", sql);
            Assert.StartsWith(" Where", sql);
        }
    }
}
