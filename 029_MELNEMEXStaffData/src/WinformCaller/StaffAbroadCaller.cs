/*
 * Local proxy for staff abroad records that calls the business layer directly instead of a Web
 * API. It inherits its common operations from BaseLocalService.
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
    /// StaffAbroad本地版本业务逻辑代理类
    
	/// </summary>
    public class StaffAbroadCaller : BaseLocalService<StaffAbroadInfo>, IStaffAbroadService
    {
     	#region 构造函数
	private MELNEMEX.StaffData.BLL.StaffAbroad bll = new MELNEMEX.StaffData.BLL.StaffAbroad();
		
		public bool UpdateTwoSeq(string sourceId,string targetId)
		{
            // Goes through the BLLFactory instance rather than the bll field.
            return BLLFactory<BLL.StaffAbroad>.Instance.UpdateTwoSeq(sourceId,targetId);
		}
        #endregion
    }
}
