using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 休假列表 of the staff member StaffID, on the staff edit form.
    /// </summary>
    public class StaffVacationControl : StaffRecordControl<StaffVacationInfo>
    {
        public StaffVacationControl()
            : base(() => CallerFactory<IStaffVacationService>.Instance, new string[,] { { "Seq", "序号" }, { "StartDate", "开始日期" }, { "EndDate", "结束日期" }, { "Days", "天数" }, { "VacationLocation", "休假地" }, { "Country", "国家/地区" }, { "EmergencyPhone", "紧急联系电话" }, { "Note", "备注" } })
        {
        }
    }
}
