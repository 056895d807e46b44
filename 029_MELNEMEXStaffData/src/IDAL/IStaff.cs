/*
 * Data-access interface for StaffInfo: inherits IBaseDAL and adds reading and writing raw image
 * bytes chosen by UserImageType and an id.
 */
using MELNEMEX.Framework.ControlUtil;

using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.Commons;
namespace MELNEMEX.StaffData.IDAL
{
    /// <summary>
    /// 数据存取访问接口：IStaff
    /// </summary>
    public interface IStaff : IBaseDAL<StaffInfo>
    {
        byte[] GetPersonImageBytes(UserImageType imagetype, string staffId);

        /// <summary>
        /// Here the id parameter is named userId rather than staffId.
        /// </summary>
        bool UpdatePersonImageBytes(UserImageType imagetype, string userId, byte[] imageBytes);
    }
}
