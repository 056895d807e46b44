using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.ValvaRix.BLL;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.ValvaRix.UI;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.ValvaRix
{
    /// <summary>
    /// The case register's jobs through its own classes, on a database that the program's start makes from its
    /// schema script, in a temporary folder (|DataDirectory| points there while a test runs).
    /// </summary>
    public class ValvaRixTests : IDisposable
    {
        private readonly object previousDataDirectory;
        private readonly string folder;

        public ValvaRixTests()
        {
            previousDataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory");
            folder = Path.Combine(Path.GetTempPath(), "valvarix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder + Path.DirectorySeparatorChar);
            GlobalControl.CreateDatabaseIfMissing();
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", previousDataDirectory);
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        private static PatientCaseInfo NewCase(string hospitalNo, string name, DateTime admitted)
        {
            PatientCaseInfo info = new PatientCaseInfo();
            info.住院号 = hospitalNo;
            info.姓名 = name;
            info.性别 = "男";
            info.入院日期 = admitted;
            info.主管医生 = "Dr " + name;
            info.病理诊断 = "glioma";
            return info;
        }

        [Fact]
        public void LogOnChecksTheAdminTableAndThePasswordCanBeChanged()
        {
            Assert.True(File.Exists(GlobalControl.DatabaseFile));
            Assert.True(GlobalControl.DatabaseFile.StartsWith(folder));
            Admin admin = BLLFactory<Admin>.Instance;
            Assert.NotNull(admin.VeryfyLogin("admin", "admin"));
            Assert.Null(admin.VeryfyLogin("admin", "wrong"));
            Assert.False(admin.ModifyPassword("admin", "wrong", "new"));
            Assert.True(admin.ModifyPassword("admin", "admin", "new"));
            Assert.NotNull(admin.VeryfyLogin("admin", "new"));
        }

        [Fact]
        public void TheNextStartKeepsTheStoredCases()
        {
            BLLFactory<PatientCase>.Instance.Insert(NewCase("0001", "Kept", DateTime.Today));
            GlobalControl.CreateDatabaseIfMissing();
            Assert.True(BLLFactory<PatientCase>.Instance.IsExistKey("住院号", "0001"));
            Assert.Equal(1, BLLFactory<Admin>.Instance.GetRecordCount());
        }

        [Fact]
        public void CaseIsAddedEditedAndDeletedThroughTheTumourDialogsBusinessObject()
        {
            CPatientCaseBLL bll = new CPatientCaseBLL();
            int id = bll.Save(NewCase("1001", "Zhang", DateTime.Today));
            Assert.True(id > 0);
            Assert.True(bll.IsExistKey("住院号", "1001", null));

            PatientCaseInfo stored = bll.Get(id);
            Assert.Equal("Zhang", stored.姓名);
            stored.姓名 = "Zhang San";
            stored.联系人1 = "wife";
            Assert.True(bll.Update(stored));
            Assert.Equal("Zhang San", BLLFactory<PatientCase>.Instance.FindByID(id).姓名);

            Assert.True(bll.DeleteByID(id));
            Assert.Null(bll.Get(id));
        }

        [Fact]
        public void TheListSearchesByItsTextFieldsAndDateRangeAndPages()
        {
            PatientCase bll = BLLFactory<PatientCase>.Instance;
            bll.Insert(NewCase("2001", "Wang Wu", new DateTime(2026, 3, 1)));
            bll.Insert(NewCase("2002", "Wang Liu", new DateTime(2026, 3, 10)));
            bll.Insert(NewCase("2003", "Zhao", new DateTime(2026, 5, 1)));

            using (FrmPatient form = new FrmPatient())
            {
                MELNEMEX.Pager.WinControl.WinGridViewPager grid = Field<MELNEMEX.Pager.WinControl.WinGridViewPager>(form, "gridPager");
                grid.PagerInfo.PageSize = 1;
                Field<TextBox>(form, "patientNameBox").Text = "Wang";
                Invoke(form, "ResetSearch", null, null);
                Assert.Equal(2, grid.PagerInfo.RecordCount);
                Assert.Single((System.Collections.IList)grid.DataSource);

                // A new search made on page 2 starts on page 1.
                grid.PagerInfo.CurrenetPageIndex = 2;
                Field<CheckBox>(form, "admissionRangeCheck").Checked = true;
                Field<DateTimePicker>(form, "admissionFromPicker").Value = new DateTime(2026, 3, 5);
                Field<DateTimePicker>(form, "admissionToPicker").Value = new DateTime(2026, 3, 10);
                Invoke(form, "ResetSearch", null, null);
                Assert.Equal(1, grid.PagerInfo.RecordCount);
                Assert.Equal("2002", ((IList<PatientCaseInfo>)grid.DataSource)[0].住院号);

                grid.PagerInfo.CurrenetPageIndex = 2;
                Invoke(form, "OnAdvanceConditionChanged", new SearchCondition().AddCondition("住院号", "2003", SqlOperator.Equal));
                Assert.Equal("2003", ((IList<PatientCaseInfo>)grid.DataSource)[0].住院号);
            }
        }

        [Fact]
        public void FollowUpsMarkTheirCaseAndTellWhenTheNextIsDue()
        {
            Follow follow = BLLFactory<Follow>.Instance;
            Assert.False(follow.Exist("3001"));
            Assert.True(follow.CheckFollowNeeded("3001"));

            FollowInfo visit = new FollowInfo();
            visit.住院号 = "3001";
            visit.随访日期 = DateTime.Now.AddMonths(-1);
            visit.下次随访期限 = 3;
            visit.随访者 = "nurse A";
            Assert.True(follow.Insert(visit));

            // a visit a month ago with a three-month period is not yet due; one four months ago is overdue
            Assert.True(follow.Exist("3001"));
            Assert.False(follow.CheckFollowNeeded("3001"));
            visit.随访日期 = DateTime.Now.AddMonths(-4);
            visit.住院号 = "3002";
            follow.Insert(visit);
            Assert.True(follow.CheckFollowNeeded("3002"));
            Assert.Equal(new[] { "nurse A" }, follow.GetSFPerson().ToArray());
        }

        [Fact]
        public void ReviewsAndRegistrationsFillTheirPickLists()
        {
            ReviewInfo review = new ReviewInfo();
            review.姓名 = "Zhang";
            review.部位 = "brain";
            review.汇报医生 = "Dr Li";
            Assert.True(BLLFactory<Review>.Instance.Insert(review));
            Assert.Equal(new[] { "brain" }, BLLFactory<Review>.Instance.GetParts().ToArray());
            Assert.Equal(new[] { "Dr Li" }, BLLFactory<Review>.Instance.GetReportDoctors().ToArray());

            RegistrationInfo registration = new RegistrationInfo();
            registration.姓名 = "Zhang";
            registration.主治医生 = "Dr Wang";
            registration.图像储存 = "/images/1001";
            Assert.True(BLLFactory<Registration>.Instance.Insert(registration));
            Assert.Equal(new[] { "Dr Wang" }, BLLFactory<Registration>.Instance.GetDoctors().ToArray());
            Assert.Equal(new[] { "/images/1001" }, BLLFactory<Registration>.Instance.GetPictureStored().ToArray());
        }

        [Fact]
        public void TheRemindersListOnlyReturnVisitsDueSoonWithTheReminderOn()
        {
            Patient patients = BLLFactory<Patient>.Instance;
            PatientInfo soon = new PatientInfo { 姓名 = "soon", 复诊时间 = DateTime.Now.AddDays(3) };
            PatientInfo late = new PatientInfo { 姓名 = "late", 复诊时间 = DateTime.Now.AddDays(30) };
            PatientInfo off = new PatientInfo { 姓名 = "off", 复诊时间 = DateTime.Now.AddDays(2) };
            int offId = patients.Insert2(off);
            patients.Insert(soon);
            patients.Insert(late);
            Assert.True(patients.UpdateReminding(offId, false));
            Assert.False(patients.GetReminding(offId));

            List<PatientInfo> due = patients.GetRemindingPatient(7);
            Assert.Single(due);
            Assert.Equal("soon", due[0].PatientName);
        }

        [Fact]
        public void TheExportHoldsEveryCaseInTheListsColumns()
        {
            PatientCase bll = BLLFactory<PatientCase>.Instance;
            bll.Insert(NewCase("4001", "Sun", DateTime.Today));
            bll.Insert(NewCase("4002", "Qian", DateTime.Today));
            using (FrmPatient form = new FrmPatient())
            {
                Invoke(form, "BindData");
                MELNEMEX.Pager.WinControl.WinGridViewPager pager = Field<MELNEMEX.Pager.WinControl.WinGridViewPager>(form, "gridPager");
                pager.PagerInfo.PageSize = 1;
                Invoke(form, "PrepareExport", null, null);
                DataTable table = pager.GetExportTable();
                Assert.Equal(2, table.Rows.Count);
                Assert.True(table.Columns.Contains("住院号"));

                string file = Path.Combine(folder, "cases.xls");
                string error;
                Assert.True(AsposeExcelTools.DataTableToExcel2(table, file, out error), error);
                Assert.True(new FileInfo(file).Length > 0);
            }
        }

        [Fact]
        public void ThePictureSearchFindsTheCasesFolderAndStoresIt()
        {
            PatientCase bll = BLLFactory<PatientCase>.Instance;
            bll.Insert(NewCase("5001", "Zhou", DateTime.Today));
            bll.Insert(NewCase("5002", "Wu", DateTime.Today));
            string images = Path.Combine(folder, "images");
            Directory.CreateDirectory(Path.Combine(images, "2026", "case-5001"));
            File.WriteAllText(Path.Combine(images, "5002.JPG"), "");
            File.WriteAllText(Path.Combine(images, "5003.JPG"), "");

            MethodInfo find = typeof(FrmSearchPicture).GetMethod("FindPicture", BindingFlags.Static | BindingFlags.NonPublic);
            Assert.Equal(Path.Combine(images, "2026", "case-5001"), find.Invoke(null, new object[] { images, "5001", ".JPG" }));
            Assert.Equal(Path.Combine(images, "5002.JPG"), find.Invoke(null, new object[] { images, "5002", ".jpg" }));
            Assert.Null(find.Invoke(null, new object[] { images, "5002", ".PNG" }));

            Assert.Equal(2, bll.GetAllNoPicture().Count);
            Assert.True(bll.UpdatePicturePath("Zhou", "5001", Path.Combine(images, "2026", "case-5001")));
            Assert.Single(bll.GetAllNoPicture());
        }
    }
}
