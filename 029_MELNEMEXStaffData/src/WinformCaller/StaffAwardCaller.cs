/*
 * Local proxy for staff award records. Every operation comes from BaseLocalService and the
 * IStaffAwardService contract.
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
    /// StaffAward本地版本业务逻辑代理类
    
	/// </summary>
    public class StaffAwardCaller : BaseLocalService<StaffAwardInfo>, IStaffAwardService
    {
     	#region 构造函数
	/// <summary>
	/// Business object created once for each caller instance, when the caller is constructed.
	/// </summary>
	private MELNEMEX.StaffData.BLL.StaffAward bll = new MELNEMEX.StaffData.BLL.StaffAward();
		
        #endregion
    }
}
