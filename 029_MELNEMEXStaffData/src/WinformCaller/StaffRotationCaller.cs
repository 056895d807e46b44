/*
 * Local proxy for staff rotation records that calls the business layer directly. It inherits its
 * common operations from BaseLocalService.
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
    /// StaffRotation本地版本业务逻辑代理类
    
	/// </summary>
    public class StaffRotationCaller : BaseLocalService<StaffRotationInfo>, IStaffRotationService
    {
     	#region 构造函数
	private MELNEMEX.StaffData.BLL.StaffRotation bll = new MELNEMEX.StaffData.BLL.StaffRotation();
		
		public bool UpdateTwoSeq(string sourceId,string targetId)
		{
            // Hands both ids to the business object from BLLFactory, not to the bll field.
            return BLLFactory<BLL.StaffRotation>.Instance.UpdateTwoSeq(sourceId,targetId);
		}
        #endregion
    }
}
