/*
 * Camera operation states, with explicit values 0 (Closed) through 2 (Scoping).
 */
namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 摄像头操作状态
    /// </summary>
    public enum CameraState
    {
        Closed = 0,
        Opend = 1,
        Scoping = 2
    }
}
