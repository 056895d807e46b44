/*
 * Local proxy for staff business trip records that calls the business layer directly. It inherits
 * its common operations from BaseLocalService.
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
    /// StaffBusinessTrip本地版本业务逻辑代理类
    
	/// </summary>
    public class StaffBusinessTripCaller : BaseLocalService<StaffBusinessTripInfo>, IStaffBusinessTripService
    {
     	#region 构造函数
	private MELNEMEX.StaffData.BLL.StaffBusinessTrip bll = new MELNEMEX.StaffData.BLL.StaffBusinessTrip();
		
		public bool UpdateTwoSeq(string sourceId,string targetId)
		{
            // Passes both ids to the business object that BLLFactory supplies, not to the bll
            // field.
            return BLLFactory<BLL.StaffBusinessTrip>.Instance.UpdateTwoSeq(sourceId,targetId);
		}
        #endregion
    }
}
