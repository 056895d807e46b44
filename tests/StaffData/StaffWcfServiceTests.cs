using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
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

        /// <summary>CallerType wcf: the self-host (bin/StaffDataWcfHost, its own config and database) serves the
        /// staff list, which the Starter's WCF caller reaches through the Starter's endpoint, from a window's thread,
        /// with the list's pager info and a portrait beyond the binding's 64 KB default.</summary>
        [Fact]
        public void StaffListGoesThroughTheSelfHostAndTheStartersWcfCaller()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "bin", "StaffDataWcfHost", "StaffDataWcfHost.exe")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            ProcessStartInfo start = new ProcessStartInfo("mono", "StaffDataWcfHost.exe") { WorkingDirectory = Path.Combine(dir, "bin", "StaffDataWcfHost"), UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            SynchronizationContext context = SynchronizationContext.Current;
            using (Process host = Process.Start(start))
            using (WinGridViewPager list = new WinGridViewPager())
            {
                string line;
                while ((line = host.StandardOutput.ReadLine()) != null && line != "Press Enter to stop.") { }
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try
                {
                    var staff = new MELNEMEX.StaffData.ServiceCaller.StaffCaller();
                    StaffInfo info = new StaffInfo { Name = "Wcf List" };
                    Assert.True(staff.Insert(info));
                    PagerInfo pager = list.PagerInfo;
                    Assert.Equal("Wcf List", staff.FindWithPager(string.Format("ID='{0}'", info.ID), ref pager).Single().Name);
                    Assert.Equal(1, pager.RecordCount);
                    byte[] portrait = new byte[100000];
                    Assert.True(staff.UpdatePersonImageBytes(UserImageType.个人肖像, info.ID, portrait));
                    Assert.Equal(portrait.Length, staff.GetPersonImageBytes(UserImageType.个人肖像, info.ID).Length);
                    Assert.True(staff.Delete(info.ID));
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                    host.StandardInput.WriteLine();
                    host.WaitForExit();
                }
            }
        }
    }
}
