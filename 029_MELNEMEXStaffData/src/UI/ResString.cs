using System.Drawing;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 人员界面的资源: the prompts of the portrait control and the Word export, and the blank portrait shown
    /// when a staff member has no picture (a blank placeholder; the original picture is not in the files).
    /// </summary>
    internal static class ResString
    {
        public static string PortraitSaved { get { return "图像保存成功"; } }
        public static string PortraitSaveFailed { get { return "图像保存失败"; } }
        public static string SaveStaffFirst { get { return "请先保存人员信息，再保存图像"; } }
        public static string ExportWord_FileNotFound { get { return "模板文件{0}不存在"; } }
        public static string MSG_OpenSaveFile { get { return "文件已保存，是否打开？"; } }

        public static Image DefaultPortrait
        {
            get
            {
                Bitmap portrait = new Bitmap(120, 160);
                using (Graphics g = Graphics.FromImage(portrait))
                    g.Clear(Color.WhiteSmoke);
                return portrait;
            }
        }
    }

    /// <summary>人员界面的提示语.</summary>
    internal static class StaffUIStringResources
    {
        public static string txtEnterStartDateE { get { return "请输入开始日期"; } }
        public static string txtEnterEndDateE { get { return "请输入结束日期"; } }
        public static string txtEnterDepartment { get { return "请输入轮转科室"; } }
    }

    /// <summary>
    /// 人员信息的下拉选项: the lists the edit form binds to its combo boxes (items separated by commas).
    /// </summary>
    internal static class StaffMemo
    {
        public static string PoliticalLookupString { get { return "中共党员,中共预备党员,共青团员,民主党派,无党派人士,群众"; } }
        public static string NationalityLookupString { get { return "汉族,蒙古族,回族,藏族,维吾尔族,苗族,彝族,壮族,布依族,朝鲜族,满族,侗族,瑶族,白族,土家族,哈尼族,哈萨克族,傣族,黎族,其他"; } }
        public static string OfficialRankLookupString { get { return "正厅级,副厅级,正处级,副处级,正科级,副科级,科员,办事员"; } }
        public static string UserIdentityLookupString { get { return "干部,工人,聘用人员,其他"; } }
        public static string HighestEducationLookupString { get { return "博士研究生,硕士研究生,大学本科,大学专科,中专,高中,初中及以下"; } }
        public static string HighestDegreeLookupString { get { return "博士,硕士,学士,无"; } }
        public static string TitlesLookupString { get { return "正高级,副高级,中级,初级,无"; } }
    }
}

namespace MELNEMEX.StaffData.UI
{
    /// <summary>字典类型名称: the dictionary types whose items the rotation dialog offers.</summary>
    internal static class DictionaryStringResources
    {
        /// <summary>科室 (the rotation's department).</summary>
        public const string DepartmentDictType = "科室";

        /// <summary>专业 (the rotation's sub-specialty).</summary>
        public const string SubSpecialtyDictType = "专业";
    }
}
