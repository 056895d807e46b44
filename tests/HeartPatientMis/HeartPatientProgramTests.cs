using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.HeartPatientMis.UI;
using MELNEMEX.Security.BLL;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.HeartPatientMis
{
    /// <summary>The register's licence check and its category report, through the program's own classes.</summary>
    public class HeartPatientProgramTests
    {
        [Fact]
        public void NoSerialPassesTheLicenceCheckWhileTheTrialRuns()
        {
            GlobalControl control = new GlobalControl();
            Assert.False(control.Register("0000-0000-0000"));
            Assert.False(control.Register(control.GetHardNumber()));
            Assert.True(control.CheckTimeString());
            Assert.True(DateTime.Now >= control.FirstRunTime);
        }

        [Fact]
        public void TheErrorBoxGoesOnOnYesAndQuitsOnNo()
        {
            using (Form main = new Form())
            {
                int asked = 0;
                main.FormClosing += (s, e) => { asked++; e.Cancel = true; }; // the quit asks the window to close
                main.Show();
                foreach (DialogResult answer in new[] { DialogResult.Yes, DialogResult.No })
                {
                    using (Timer timer = new Timer { Interval = 200 })
                    {
                        timer.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) box.DialogResult = answer; };
                        timer.Start();
                        typeof(Portal).GetMethod("Application_ThreadException", BindingFlags.Static | BindingFlags.NonPublic)
                            .Invoke(null, new object[] { null, new System.Threading.ThreadExceptionEventArgs(new Exception("x")) });
                    }
                    Assert.Equal(answer == DialogResult.Yes ? 0 : 1, asked);
                }
            }
        }

        [Fact]
        public void ThePasswordIsChangedOnTheProgramsOwnSchemaAndLoggedWithItsUser()
        {
            object previous = AppDomain.CurrentDomain.GetData("DataDirectory");
            string folder = Path.Combine(Path.GetTempPath(), "heart-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder + Path.DirectorySeparatorChar);
            try
            {
                User users = BLLFactory<User>.Instance;
                users.SqlExecute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HeartPatientMis.sql")));
                Portal.GlobalControlInstance.LoginInfo = users.FindByID(1);
                using (FrmModifyPassword form = new FrmModifyPassword())
                using (Timer timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) box.Close(); };
                    timer.Start();
                    Field<TextBox>(form, "txtOldPassword").Text = "admin";
                    Field<TextBox>(form, "txtNewPassword").Text = Field<TextBox>(form, "txtConfirm").Text = "new";
                    Click(form, "OnOKClick");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                Assert.Equal("new", users.FindByID(1).Password);
                var log = Assert.Single(BLLFactory<OperationLog>.Instance.Find("TableName = 'T_ACL_User'"));
                Assert.Equal("1", log.User_ID);
                Assert.Equal("admin", log.LoginName);
            }
            finally
            {
                AppDomain.CurrentDomain.SetData("DataDirectory", previous);
                Portal.GlobalControlInstance.LoginInfo = null;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TheCategoryReportCountsPatientsPerValueOverTheDateRange()
        {
            HeartPatientDataTests.FreshTables();
            Patient bll = BLLFactory<Patient>.Instance;
            bll.Insert(new PatientInfo { Name = "a", Sex = "男", InDate = new DateTime(2025, 3, 1) });
            bll.Insert(new PatientInfo { Name = "b", Sex = "男", InDate = new DateTime(2025, 3, 2) });
            bll.Insert(new PatientInfo { Name = "c", Sex = "女", InDate = new DateTime(2025, 3, 3) });
            bll.Insert(new PatientInfo { Name = "d", Sex = "女", InDate = new DateTime(2024, 1, 1) });

            string condition = new SearchCondition().AddCondition("InDate", new DateTime(2025, 1, 1), SqlOperator.MoreThanOrEqual).BuildConditionSql();
            DataTable report = bll.GetReportData("Sex", condition);

            Assert.Equal(2, report.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(report.Select("Name = '女'")[0]["Count"]));
            Assert.Equal(2, Convert.ToInt32(report.Select("Name = '男'")[0]["Count"]));
        }
    }
}
