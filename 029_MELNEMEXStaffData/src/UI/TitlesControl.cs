using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 职称列表 of the staff member StaffID, on the staff edit form.
    /// </summary>
    public class TitlesControl : StaffRecordControl<StaffTitlesInfo>
    {
        public TitlesControl()
            : base(() => CallerFactory<IStaffTitlesService>.Instance, new string[,] { { "Seq", "序号" }, { "Titles", "职称" }, { "ObtainDate", "取得时间" }, { "AppointDate", "聘任时间" } })
        {
        }
    }
}
