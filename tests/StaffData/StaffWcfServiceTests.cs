using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;
using MELNEMEX.StaffData.WCFLibrary;
using Xunit;

namespace Enterprise.Tests.StaffData
{
    /// <summary>The WCF path: the service library's study service hosted on loopback, called through the
    /// WCF caller of the screens (endpoint WSHttpBinding_IStaffStudyService of the test config).</summary>
    public class StaffWcfServiceTests
    {
        [Fact]
        public void StudyRowsGoThroughTheHostedServiceAndTheWcfCaller()
        {
            StaffLocalCallerTests.EnsureSchema();
            using (ServiceHost host = new ServiceHost(typeof(StaffStudyService)))
            {
                host.AddServiceEndpoint(typeof(IStaffStudyService), new BasicHttpBinding(), new Uri("http://localhost:8731/StaffData/StaffStudyService"));
                host.Open();

                var caller = new MELNEMEX.StaffData.ServiceCaller.StaffStudyCaller();
                string staffId = Guid.NewGuid().ToString();
                StaffStudyInfo second = new StaffStudyInfo { Staff_ID = staffId, School = "B", StartDate = "2004", Seq = 2 };
                StaffStudyInfo first = new StaffStudyInfo { Staff_ID = staffId, School = "A", StartDate = "2000", Seq = 1 };
                Assert.True(caller.Insert(second));
                Assert.True(caller.Insert(first));

                List<StaffStudyInfo> rows = caller.Find2(string.Format("Staff_ID='{0}'", staffId), "StartDate");
                Assert.Equal(new[] { "A", "B" }, rows.ConvertAll(r => r.School).ToArray());
                Assert.True(caller.UpdateTwoSeq(first.ID, second.ID));
                Assert.Equal(3, BLLFactory<MELNEMEX.StaffData.BLL.StaffStudy>.Instance.FindByID(first.ID).Seq);

                // the Starter's config (its App.config) carries the same endpoint, for CallerType wcf
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "024_MELNEMEXFramework", "App.config")))
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                IStaffStudyService starter = new CustomClientChannel<IStaffStudyService>("WSHttpBinding_IStaffStudyService", Path.Combine(dir, "024_MELNEMEXFramework", "App.config")).CreateChannel();
                Assert.Equal(2, starter.Find2(string.Format("Staff_ID='{0}'", staffId), "StartDate").Count);
                host.Close();
            }
        }
    }
}
