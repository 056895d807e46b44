/*
 * Local proxy for staff records that calls the business layer directly. Photo bytes are read and
 * written through the BLLFactory instance of Staff, while name lookup uses the caller's own bll
 * field.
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
    /// Staff本地版本业务逻辑代理类
    
	/// </summary>
    public class StaffCaller : BaseLocalService<StaffInfo>, IStaffService
    {
     	#region 构造函数
	private MELNEMEX.StaffData.BLL.Staff bll = new MELNEMEX.StaffData.BLL.Staff();
		
		
		public byte[] GetPersonImageBytes(UserImageType imagetype,string staffId)
		{
            // The image type selects which stored image of the staff member is returned.
            return BLLFactory<Staff>.Instance.GetPersonImageBytes(imagetype, staffId);
		}
		
		public bool UpdatePersonImageBytes(UserImageType imagetype,string staffId,byte[]imageBytes)
		{
            // The bool from the business layer is passed back unchanged.
            return BLLFactory<Staff>.Instance.UpdatePersonImageBytes(imagetype, staffId, imageBytes);
        }
		
        public StaffInfo FindByName(string name)
        {
            return bll.FindByName(name);
        }
        #endregion
    }
}
