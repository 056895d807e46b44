/*
 * Calls the staff picture Web API using only the base class's generic operations.
 */
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.WebApiCaller
{
	/// <summary>
	/// 服务调用类-(人事-图片模块)
	/// </summary>
	public class StaffPictureCaller :BaseApiService<StaffPictureInfo>,IStaffPictureService
	{ 
		/// <summary>
        /// 服务调用类 构造函数
        /// </summary>
        public StaffPictureCaller()
            : base()
        {
            ConfigurationPath = "Api/StaffData/";
            // These values form the controller part of every address the base class builds.
            configurationName = "StaffPictureApiController";
        }

	}
}
