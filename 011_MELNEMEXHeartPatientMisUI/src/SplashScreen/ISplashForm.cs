/*
 * Defines one method that splash forms implement to receive new status text.
 */
namespace MELNEMEX.HeartPatientMis.UI.SplashScreen
{
    public interface ISplashForm
    {
        void SetStatusInfo(string NewStatusInfo);
    }
}
