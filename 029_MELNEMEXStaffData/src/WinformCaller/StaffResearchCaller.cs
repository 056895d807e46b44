/*
 * Local proxy for staff research records. All of its operations come from BaseLocalService and
 * IStaffResearchService.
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
    /// StaffResearch本地版本业务逻辑代理类
    
	/// </summary>
    public class StaffResearchCaller : BaseLocalService<StaffResearchInfo>, IStaffResearchService
    {
     	#region 构造函数
	/// <summary>
	/// Business object created once for each caller instance, when the caller is constructed.
	/// </summary>
	private MELNEMEX.StaffData.BLL.StaffResearch bll = new MELNEMEX.StaffData.BLL.StaffResearch();
		
        #endregion
    }
}
