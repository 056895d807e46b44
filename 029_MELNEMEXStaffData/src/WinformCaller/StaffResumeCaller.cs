/*
 * Local proxy for staff resume records that calls the business layer directly. It inherits its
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
    /// StaffResume本地版本业务逻辑代理类
    
	/// </summary>
    public class StaffResumeCaller : BaseLocalService<StaffResumeInfo>, IStaffResumeService
    {
     	#region 构造函数
	private MELNEMEX.StaffData.BLL.StaffResume bll = new MELNEMEX.StaffData.BLL.StaffResume();
		
		public bool UpdateTwoSeq(string sourceId,string targetId)
		{
            // Uses the BLLFactory instance rather than the bll field.
            return BLLFactory<BLL.StaffResume>.Instance.UpdateTwoSeq(sourceId,targetId);
		}
        #endregion
    }
}
