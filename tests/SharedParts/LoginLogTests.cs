using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.WareHouseMis.BLL;
using MELNEMEX.WareHouseMis.Entity;
using Xunit;

namespace Enterprise.Tests.SharedParts
{
    public class LoginLogTests
    {
        [Fact]
        public void TheSyncTakesNewerRowsKeepsNewerStoredOnesAndDropsMonthOldOnes()
        {
            LoginLog log = BLLFactory<LoginLog>.Instance;
            log.SqlExecute("DROP TABLE IF EXISTS TB_LoginLog");
            log.SqlExecute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "loginlog.sql")));
            DateTime now = DateTime.Now;
            log.InsertOrUpdate(new List<LoginLogInfo>
            {
                new LoginLogInfo { ID = 1, LoginName = "admin", Note = "first", LastUpdated = now.AddDays(-1) },
                new LoginLogInfo { ID = 2, LoginName = "old", Note = "stale", LastUpdated = now.AddDays(-40) }
            });

            log.InsertOrUpdate(new List<LoginLogInfo>
            {
                new LoginLogInfo { ID = 1, LoginName = "admin", Note = "newer", LastUpdated = now },
                new LoginLogInfo { ID = 2, LoginName = "old", Note = "older copy", LastUpdated = now.AddDays(-50) }
            });
            Assert.Equal("newer", log.FindByID(1).Note);
            Assert.Equal("stale", log.FindByID(2).Note);
            Assert.Equal(new[] { 1 }, log.GetList(now.AddHours(-1)).Select(i => i.ID).ToArray());

            log.DeleteMonthLog();
            Assert.Equal(new[] { 1 }, log.GetAll().Select(i => i.ID).ToArray());
        }

        [Fact]
        public void SyncedRowsKeepTheirIDsSoTheNextSyncUpdatesThemInPlace()
        {
            LoginLog log = BLLFactory<LoginLog>.Instance;
            log.SqlExecute("DROP TABLE IF EXISTS TB_LoginLog");
            log.SqlExecute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "loginlog.sql")));
            DateTime now = DateTime.Now;
            log.InsertOrUpdate(new List<LoginLogInfo> { new LoginLogInfo { ID = 7, LoginName = "admin", Note = "first", LastUpdated = now.AddHours(-1) } });

            log.InsertOrUpdate(new List<LoginLogInfo> { new LoginLogInfo { ID = 7, LoginName = "admin", Note = "newer", LastUpdated = now } });
            Assert.Equal(new[] { 7 }, log.GetAll().Select(i => i.ID).ToArray());
            Assert.Equal("newer", log.FindByID(7).Note);
        }
    }
}
