/*
 * Local proxy for staff picture records. All of its operations come from BaseLocalService and
 * IStaffPictureService.
 */
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Facade;
using MELNEMEX.StaffData.BLL;

namespace MELNEMEX.StaffData.WinformCaller
{
    /// <summary>
    /// StaffPicture本地版本业务逻辑代理类
    
	/// </summary>
    public class StaffPictureCaller : BaseLocalService<StaffPictureInfo>, IStaffPictureService
    {
     	#region 构造函数
	/// <summary>
	/// Business object created once for each caller instance, when the caller is constructed.
	/// </summary>
	private MELNEMEX.StaffData.BLL.StaffPicture bll = new MELNEMEX.StaffData.BLL.StaffPicture();
		
        #endregion
    }
}
