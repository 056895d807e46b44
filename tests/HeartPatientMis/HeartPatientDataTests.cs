using System;
using System.IO;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.Pager.Entity;
using Xunit;

namespace Enterprise.Tests.HeartPatientMis
{
    /// <summary>
    /// The register's data jobs through the program's business classes, on a database made from the schema
    /// script shipped with the program.
    /// </summary>
    public class HeartPatientDataTests
    {
        private static readonly object schemaLock = new object();
        private static bool schemaMade;

        internal static void FreshTables()
        {
            Patient patients = BLLFactory<Patient>.Instance;
            lock (schemaLock)
            {
                if (!schemaMade)
                {
                    patients.SqlExecute("DROP TABLE IF EXISTS t_HeartPatient; DROP TABLE IF EXISTS t_Patient; DROP TABLE IF EXISTS t_PatientBackup;");
                    string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HeartPatientMis.sql");
                    // only the register's own tables: the users and dictionaries belong to other modules' tests
                    string text = File.ReadAllText(script);
                    patients.SqlExecute(text.Substring(0, text.IndexOf("-- The users that log in")));
                    schemaMade = true;
                }
                patients.SqlExecute("DELETE FROM t_HeartPatient; DELETE FROM t_Patient; DELETE FROM t_PatientBackup;");
            }
        }

        [Fact]
        public void HeartPatientRecordsAreAddedPagedEditedAndDeleted()
        {
            FreshTables();
            HeartPatient bll = BLLFactory<HeartPatient>.Instance;
            HeartPatientInfo first = null;
            for (int i = 1; i <= 3; i++)
            {
                HeartPatientInfo info = new HeartPatientInfo { Name = "patient " + i, Hospital = "H" + i, Age = 40 + i, HeartStop = new DateTime(2026, 1, i) };
                Assert.True(bll.Insert(info));
                if (first == null)
                    first = info;
            }

            PagerInfo pager = new PagerInfo { CurrenetPageIndex = 1, PageSize = 2 };
            Assert.Equal(2, bll.FindWithPager("Name LIKE 'patient%'", pager).Count);
            Assert.Equal(3, pager.RecordCount);

            HeartPatientInfo stored = bll.FindByID(first.ID);
            Assert.Equal("patient 1", stored.Name);
            Assert.Equal(first.AttachGUID, stored.AttachGUID);
            stored.Name = "renamed";
            Assert.True(bll.Update(stored, stored.ID));
            Assert.Equal("renamed", bll.FindByID(first.ID).Name);

            Assert.True(bll.Delete(first.ID));
            Assert.Null(bll.FindByID(first.ID));
            Assert.Equal(2, bll.GetAll().Count);
        }

        [Fact]
        public void NextCaseNumberFollowsTheLargestOfThisYear()
        {
            FreshTables();
            Patient bll = BLLFactory<Patient>.Instance;
            string year = DateTime.Now.ToString("yyyy");
            Assert.Equal(year + "0001", bll.GetNextHandNo());

            Assert.True(bll.Insert(new PatientInfo { HandNo = int.Parse(year + "0007"), Name = "a", IDNumber = "110" }));
            Assert.True(bll.Insert(new PatientInfo { HandNo = 20000001, Name = "b", IDNumber = "120" }));
            Assert.Equal(year + "0008", bll.GetNextHandNo());
            Assert.True(bll.IsExistKey("IDNumber", "110"));
            Assert.False(bll.IsExistKey("IDNumber", "999"));
        }

        [Fact]
        public void TheReviewReminderListsPatientsOperatedBeforeTheReviewDays()
        {
            FreshTables();
            Patient bll = BLLFactory<Patient>.Instance;
            Assert.True(bll.Insert(new PatientInfo { HandNo = 1, Name = "due", IDNumber = "140", SurgeryDate = DateTime.Now.AddDays(-30) }));
            Assert.True(bll.Insert(new PatientInfo { HandNo = 2, Name = "recent", IDNumber = "150", SurgeryDate = DateTime.Now.AddDays(-1) }));

            Assert.Equal("due", Assert.Single(bll.GetRemindingPatient(7)).Name);
        }

        [Fact]
        public void APatientMarkedReportedIsStoredAsReported()
        {
            FreshTables();
            Patient bll = BLLFactory<Patient>.Instance;
            PatientInfo info = new PatientInfo { HandNo = 1, Name = "told", IDNumber = "160" };
            Assert.True(bll.Insert(info));

            Assert.True(bll.UpdateReported(info.ID, true));
            Assert.Equal("1", bll.SqlValueList("SELECT Reported FROM t_Patient WHERE Name = 'told'"));
            Assert.True(bll.UpdateReported(info.ID, false));
            Assert.Equal("0", bll.SqlValueList("SELECT Reported FROM t_Patient WHERE Name = 'told'"));
        }

        [Fact]
        public void ADeletedPatientIsKeptInTheBackupTable()
        {
            FreshTables();
            Patient bll = BLLFactory<Patient>.Instance;
            PatientInfo info = new PatientInfo { HandNo = 1, Name = "gone", IDNumber = "130" };
            Assert.True(bll.Insert(info));

            Assert.True(bll.PatientBackup(info.ID));
            Assert.Null(bll.FindByID(info.ID));
            Assert.Equal("1", bll.SqlValueList("SELECT COUNT(*) FROM t_PatientBackup WHERE Name = 'gone'"));
            Assert.False(bll.PatientBackup(info.ID));
        }
    }
}
