/*
 * Local proxy for staff vacation records that calls the business layer in-process. Common
 * operations come from BaseLocalService.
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
    /// StaffVacation本地版本业务逻辑代理类
    
	/// </summary>
    public class StaffVacationCaller : BaseLocalService<StaffVacationInfo>, IStaffVacationService
    {
     	#region 构造函数
	private MELNEMEX.StaffData.BLL.StaffVacation bll = new MELNEMEX.StaffData.BLL.StaffVacation();
		
		public bool UpdateTwoSeq(string sourceId,string targetId)
		{
            // This caller passes the ids to its own bll field, not to a BLLFactory instance.
            return bll.UpdateTwoSeq(sourceId,targetId);
		}
        #endregion
    }
}
