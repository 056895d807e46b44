using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 工作经历列表 of the staff member StaffID, on the staff edit form.
    /// </summary>
    public class StaffResumeControl : StaffRecordControl<StaffResumeInfo>
    {
        public StaffResumeControl()
            : base(() => CallerFactory<IStaffResumeService>.Instance, new string[,] { { "Seq", "序号" }, { "StartDate", "开始时间" }, { "EndDate", "结束时间" }, { "ServeCompany", "工作单位" }, { "OfficeRank", "职务" }, { "Titles", "职称" } })
        {
        }

        protected override System.Windows.Forms.Form CreateEditForm(string id)
        {
            FrmEditStaffResume dialog = new FrmEditStaffResume();
            dialog.StaffID = StaffID;
            dialog.ID = id;
            return dialog;
        }
    }
}
