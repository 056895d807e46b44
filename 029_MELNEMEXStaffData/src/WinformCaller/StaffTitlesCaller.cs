/*
 * Local proxy for staff title records that calls the business layer directly. It inherits its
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
    /// StaffTitles本地版本业务逻辑代理类
    
	/// </summary>
    public class StaffTitlesCaller : BaseLocalService<StaffTitlesInfo>, IStaffTitlesService
    {
     	#region 构造函数
	private MELNEMEX.StaffData.BLL.StaffTitles bll = new MELNEMEX.StaffData.BLL.StaffTitles();
		
		public bool UpdateTwoSeq(string sourceId,string targetId)
		{
            // Uses the BLLFactory instance rather than the bll field.
            return BLLFactory<BLL.StaffTitles>.Instance.UpdateTwoSeq(sourceId,targetId);
		}
        #endregion
    }
}
