using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 学习经历列表 of the staff member StaffID, on the staff edit form.
    /// </summary>
    public class StudyControl : StaffRecordControl<StaffStudyInfo>
    {
        public StudyControl()
            : base(() => CallerFactory<IStaffStudyService>.Instance, new string[,] { { "Seq", "序号" }, { "StartDate", "开始时间" }, { "EndDate", "结束时间" }, { "School", "学校" }, { "Specialty", "专业" }, { "Education", "学历" }, { "Degree", "学位" }, { "IsFullTime", "全日制" } })
        {
        }
    }
}
