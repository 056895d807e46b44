using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 出国(境)记录列表 of the staff member StaffID, on the staff edit form.
    /// </summary>
    public class StaffAbroadControl : StaffRecordControl<StaffAbroadInfo>
    {
        public StaffAbroadControl()
            : base(() => CallerFactory<IStaffAbroadService>.Instance, new string[,] { { "Seq", "序号" }, { "StartDate", "开始时间" }, { "EndDate", "结束时间" }, { "Country", "国家/地区" }, { "ServeUnit", "单位" }, { "AbroadType", "类型" } })
        {
        }
    }
}
