using System;
using System.Collections.Generic;
using System.IO;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;
using Xunit;

namespace Enterprise.Tests.StaffData
{
    /// <summary>The staff module's data path: the screens' Facade calls, through the local callers, the
    /// business layer and the SQLite data layer, on the shipped schema (connection "DBWrite").</summary>
    public class StaffLocalCallerTests
    {
        private static bool schemaMade;

        /// <summary>Makes the test database from the Starter's schema, once per run.</summary>
        internal static void EnsureSchema()
        {
            if (schemaMade)
                return;
            schemaMade = true;
            // the Starter's shipped schema, on a new database of the test's own
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-staff.db"));
            // the framework makes a missing database from the script of its name beside it (test-staff.sql),
            // unless it already did so earlier in this run
            MELNEMEX.StaffData.BLL.Staff staff = BLLFactory<MELNEMEX.StaffData.BLL.Staff>.Instance;
            if (staff.SqlValueList("SELECT COUNT(*) FROM sqlite_master WHERE name='XT_Staff'") == "0")
                staff.SqlExecute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-staff.sql")));
        }

        [Fact]
        public void StaffRecordItsPhotoAndItsStudyRowsGoThroughTheLocalCallers()
        {
            EnsureSchema();
            IStaffService staff = CallerFactory<IStaffService>.Instance;
            Assert.Equal("MELNEMEX.StaffData.WinformCaller", staff.GetType().Namespace);

            StaffInfo info = new StaffInfo { Name = "O'Hara Test", Sex = "女", Titles = "主治医师" };
            Assert.True(staff.Insert(info));
            info.Mobile = "13800000000";
            Assert.True(staff.Update(info, info.ID));
            Assert.Equal("13800000000", staff.FindByName("O'Hara").Mobile);

            PagerInfo pager = new PagerInfo { CurrenetPageIndex = 1, PageSize = 10 };
            List<StaffInfo> page = staff.FindWithPager("Titles='主治医师'", ref pager);
            Assert.Contains(page, s => s.ID == info.ID);
            Assert.True(pager.RecordCount >= 1);

            byte[] photo = { 1, 2, 3, 4 };
            Assert.True(staff.UpdatePersonImageBytes(UserImageType.个人肖像, info.ID, photo));
            Assert.Equal(photo, staff.GetPersonImageBytes(UserImageType.个人肖像, info.ID));
            Assert.Null(staff.GetPersonImageBytes(UserImageType.名片2, info.ID));

            IStaffStudyService study = CallerFactory<IStaffStudyService>.Instance;
            StaffStudyInfo later = new StaffStudyInfo { Staff_ID = info.ID, StartDate = "2005-09", School = "B", Seq = 2 };
            StaffStudyInfo earlier = new StaffStudyInfo { Staff_ID = info.ID, StartDate = "2001-09", School = "A", Seq = 1 };
            Assert.True(study.Insert(later));
            Assert.True(study.Insert(earlier));
            string filter = string.Format("{0} = '{1}'", StaffStudyInfo.FIELD_PERSONNEL_ID, info.ID);
            List<StaffStudyInfo> rows = study.Find2(filter, StaffStudyInfo.FIELD_START_DATE);
            Assert.Equal(new[] { "A", "B" }, rows.ConvertAll(r => r.School).ToArray());

            Assert.True(study.UpdateTwoSeq(earlier.ID, later.ID));
            Assert.Equal(3, study.FindByID(earlier.ID).Seq);

            Assert.True(staff.Delete(info.ID));
            Assert.Null(staff.FindByID(info.ID));
        }
    }
}
