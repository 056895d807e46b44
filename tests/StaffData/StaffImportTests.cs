using System.ComponentModel;
using System.Data;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.UI;
using Xunit;

namespace Enterprise.Tests.StaffData
{
    /// <summary>The background import helper: a workbook's basic sheet makes (or, by name, updates) the
    /// staff record, and its record sheets add the rows under it.</summary>
    public class StaffImportTests
    {
        private static DataSet Workbook(string name, string mobile)
        {
            DataSet ds = new DataSet();
            DataTable basic = ds.Tables.Add("sheetJBRSXX");
            foreach (string column in new[] { "姓名", "性别", "出生日期", "政治面貌", "入党日期", "民族", "籍贯", "职别", "工作时间（以工资单位记为起点）", "参加工作时间", "学历", "学历获得时间", "学位", "学位获得时间", "婚姻状况", "职称", "职称授予时间", "独生子女证", "个人简介", "备注", "审核人", "身份证号", "邮箱", "手机号码", "家庭号码", "办公号码", "学界任职", "研究方向" })
                basic.Columns.Add(column);
            DataRow row = basic.NewRow();
            row["姓名"] = name;
            row["出生日期"] = "1980-09-01";
            row["手机号码"] = mobile;
            basic.Rows.Add(row);
            DataTable study = ds.Tables.Add("jbxx_jtcy");
            foreach (string column in new[] { "开始时间", "结束时间", "学校", "专业", "学历", "学位", "是否全日制", "序号" })
                study.Columns.Add(column);
            study.Rows.Add("1998.9", "2002.7", "医学院", "临床医学", "大学本科", "学士", "是", "1");
            return ds;
        }

        [Fact]
        public void ImportMakesTheStaffRecordWithItsRowsAndUpdatesItByName()
        {
            StaffLocalCallerTests.EnsureSchema();
            string name = "导入测试" + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            ImportStaffDataHelper helper = new ImportStaffDataHelper { LoginUserInfo = new LoginUserInfo { ID = "1", DeptId = "2", CompanyId = "3" } };
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };

            Assert.Equal("OK", helper.ExecuteImport(Workbook(name, "13900000001"), worker));
            StaffInfo staff = BLLFactory<MELNEMEX.StaffData.BLL.Staff>.Instance.FindByName(name);
            Assert.Equal("3", staff.Company_ID);
            Assert.Equal(new System.DateTime(1980, 9, 1), staff.BirthDate);
            StaffStudyInfo study = BLLFactory<MELNEMEX.StaffData.BLL.StaffStudy>.Instance.FindSingle("Staff_ID='" + staff.ID + "'");
            Assert.Equal("医学院", study.School);

            Assert.Equal("OK", helper.ExecuteImport(Workbook(name, "13900000002"), worker));
            Assert.Equal(1, BLLFactory<MELNEMEX.StaffData.BLL.Staff>.Instance.GetRecordCount("Name='" + name + "'"));
            Assert.Equal("13900000002", BLLFactory<MELNEMEX.StaffData.BLL.Staff>.Instance.FindByID(staff.ID).Mobile);

            Assert.Equal("ERROR", helper.ExecuteImport(new DataSet(), worker));
        }
    }
}
