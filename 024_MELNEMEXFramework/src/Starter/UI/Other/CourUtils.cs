/*
 * Formats the absolute gap between two times as hours, minutes, seconds and milliseconds joined by
 * colons, and returns null if any step throws.
 */
using System;

namespace MELNEMEX.Framework.Starter.UI.Other
{
    public class CourUtils
    {
        public static string DateDiff(DateTime DateTime1, DateTime DateTime2)
        {
            string dateDiff = null;
            try
            {
                TimeSpan ts1 = new TimeSpan(DateTime1.Ticks);
                TimeSpan ts2 = new TimeSpan(DateTime2.Ticks);
                // Duration makes the gap absolute, so argument order does not matter. Hours
                // excludes whole days, so a 26-hour gap shows as "02".
                TimeSpan ts3 = ts1.Subtract(ts2).Duration();
                string h = ts3.Hours.ToString();
                string m = ts3.Minutes.ToString();
                string s = ts3.Seconds.ToString();
                string ms = ts3.Milliseconds.ToString();
                if (ts3.Hours < 10)
                {
                    h = "0" + ts3.Hours.ToString();
                }
                if (ts3.Minutes < 10)
                {
                    m = "0" + ts3.Minutes.ToString();
                }
                if (ts3.Seconds < 10)
                {
                    s = "0" + ts3.Seconds.ToString();
                }
                // Milliseconds get only one pad digit: 5 gives "05", 45 gives "45" and 450 gives
                // "450", so 1:02:03.045 becomes "01:02:03:45".
                if (ts3.Milliseconds < 10)
                {
                    ms = "0" + ts3.Milliseconds.ToString();
                }
                dateDiff = h + ":" + m + ":" + s + ":" + ms;
            }
            catch
            {

            }
            return dateDiff;
        }
    }
}
