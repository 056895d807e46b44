using System;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.WinControl;
using Xunit;

namespace Enterprise.Tests.Hotel
{
    // The Hotel screens build their list filters with the older SearchCondition edition.
    public class OrderWaterSearchConditionTests
    {
        [Fact]
        public void EmptyValuesAreLeftOutAndDatesCompareAsText()
        {
            string where = new SearchCondition()
                .AddCondition("CustomerName", "", SqlOperator.Like, true)
                .AddCondition("RoomNo", "1'01", SqlOperator.Equal)
                .AddCondition("JoinDate", new DateTime(2026, 1, 2), SqlOperator.GreaterThanOrEqual)
                .BuildConditionSql(DatabaseType.SQLite);

            Assert.DoesNotContain("CustomerName", where);
            Assert.Contains("RoomNo = '1''01'", where);
            Assert.Contains("JoinDate >= '2026-01-02 00:00:00'", where);
        }
    }
}
