using System;
using System.Globalization;

namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 日历：公历日期、星期与农历日期的完整说明
    /// </summary>
    public class CCalendar
    {
        public struct StructDateFullInfo
        {
            public string Fullinfo;
        }

        private static readonly string[] WeekNames = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };

        public StructDateFullInfo GetDateStrFromCClinder(DateTime date)
        {
            ChineseLunisolarCalendar lunar = new ChineseLunisolarCalendar();
            int year = lunar.GetYear(date);
            int month = lunar.GetMonth(date);
            int leap = lunar.GetLeapMonth(year);
            bool isLeap = leap > 0 && month == leap;
            if (leap > 0 && month >= leap)
            {
                month--;
            }
            StructDateFullInfo info = new StructDateFullInfo();
            info.Fullinfo = string.Format("{0:yyyy年MM月dd日} {1} 农历{2}{3}月{4}日", date, WeekNames[(int)date.DayOfWeek],
                isLeap ? "闰" : "", month, lunar.GetDayOfMonth(date));
            return info;
        }
    }
}
