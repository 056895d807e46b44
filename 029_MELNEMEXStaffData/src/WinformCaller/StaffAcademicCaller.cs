/*
 * Local proxy for staff academic records that calls the business layer in-process. Common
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
    /// StaffAcademic本地版本业务逻辑代理类
    
	/// </summary>
    public class StaffAcademicCaller : BaseLocalService<StaffAcademicInfo>, IStaffAcademicService
    {
     	#region 构造函数
	private MELNEMEX.StaffData.BLL.StaffAcademic bll = new MELNEMEX.StaffData.BLL.StaffAcademic();
		
		public bool UpdateTwoSeq(string sourceId,string targetId)
		{
            // Unlike most sibling callers, this one passes the ids to its own bll field.
            return bll.UpdateTwoSeq(sourceId,targetId);
		}
        #endregion
    }
}
