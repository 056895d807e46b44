/*
 * Declares a one-method contract through which other classes push status text to a splash form.
 */
namespace MELNEMEX.Hotel.UI.SplashScreen
{
    /// <summary>
    /// 接口：让别的类可以告诉启动屏幕显示信息
    /// </summary>
    public interface ISplashForm
    {
        void SetStatusInfo(string NewStatusInfo);
    }
}
