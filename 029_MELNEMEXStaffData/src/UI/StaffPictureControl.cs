using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 个人图片列表 (人员证件照) of the staff member StaffID, on the family page of the staff edit form.
    /// </summary>
    public class StaffPictureControl : StaffRecordControl<StaffPictureInfo>
    {
        public StaffPictureControl()
            : base(() => CallerFactory<IStaffPictureService>.Instance, new string[,] { { "Category", "类别" }, { "Note", "说明" } })
        {
        }
    }
}
