namespace MELNEMEX.Framework.Commons.Threading
{
    /// <summary>
    /// 后台定时器: raises Elapsed on a pool thread at each interval.
    /// </summary>
    public class Timer : System.Timers.Timer
    {
    }
}
