/*
 * Declares a one-method contract through which callers pass a new status string to an implementing
 * form.
 */
namespace MELNEMEX.Framework.Starter.SplashScreen
{
    public interface ISplashForm
    {
        void SetStatusInfo(string NewStatusInfo);
    }
}
