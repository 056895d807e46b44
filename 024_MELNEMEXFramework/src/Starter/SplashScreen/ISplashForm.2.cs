namespace MELNEMEX.Framework.Starter.SplashScreen
{
    /// <summary>
    /// ISplashForm 接口
    /// </summary>
    public interface ISplashForm
    {

        /// <summary>
        /// 设置状态信息
        /// </summary>
        /// <param name="NewStatusInfo">状态信息</param>
        void SetStatusInfo(string NewStatusInfo);
    }
}
