using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 家庭成员列表 of the staff member StaffID, on the staff edit form.
    /// </summary>
    public class StaffFamilyControl : StaffRecordControl<StaffFamilyInfo>
    {
        public StaffFamilyControl()
            : base(() => CallerFactory<IStaffFamilyService>.Instance, new string[,] { { "Seq", "序号" }, { "Name", "姓名" }, { "Relation", "关系" }, { "Sex", "性别" }, { "BirthDate", "出生日期" }, { "Political", "政治面貌" }, { "ServeUnit", "工作单位" } })
        {
        }
    }
}
