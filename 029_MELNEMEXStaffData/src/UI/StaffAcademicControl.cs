using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 学术任职列表 of the staff member StaffID, on the staff edit form.
    /// </summary>
    public class StaffAcademicControl : StaffRecordControl<StaffAcademicInfo>
    {
        public StaffAcademicControl()
            : base(() => CallerFactory<IStaffAcademicService>.Instance, new string[,] { { "Seq", "序号" }, { "StartDate", "开始时间" }, { "EndDate", "结束时间" }, { "ServeOraganize", "任职组织" }, { "OfficeRank", "职务" } })
        {
        }
    }
}
