using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 培训(出差)列表 of the staff member StaffID, on the staff edit form.
    /// </summary>
    public class StaffBusinessTripControl : StaffRecordControl<StaffBusinessTripInfo>
    {
        public StaffBusinessTripControl()
            : base(() => CallerFactory<IStaffBusinessTripService>.Instance, new string[,] { { "Seq", "序号" }, { "StartDate", "开始日期" }, { "EndDate", "结束日期" }, { "Days", "天数" }, { "Destination", "目的地" }, { "Country", "国家/地区" }, { "Reason", "事由" }, { "Note", "备注" } })
        {
        }
    }
}
