using System.Reflection;
using DevExpress.XtraTab;
using Enterprise.Tests.Starter;
using MELNEMEX.StaffData.UI;
using SettingsProviderNet;
using Xunit;

namespace Enterprise.Tests.StaffData
{
    /// <summary>The staff edit form: its record pages follow the tab settings saved in the database.</summary>
    [Collection("Starter database")]
    public class StaffEditFormTests
    {
        private static XtraTabPage Page(FrmEditStaff form, string name)
        {
            return (XtraTabPage)typeof(FrmEditStaff).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void TheRecordPagesFollowTheSavedTabSettings()
        {
            StarterDatabase.Reset();
            StaffLocalCallerTests.EnsureSchema();
            MELNEMEX.Framework.Commons.AppSession.LoginSession = new MELNEMEX.Framework.BaseUI.LoginUserInfo { ID = "1", FullName = "admin" };
            SettingsProvider settings = new SettingsProvider(new DatabaseStorage(), null);
            StaffPageParameter parameter = settings.GetSettings<StaffPageParameter>(false);
            Assert.True(parameter.Research);
            parameter.Research = false;
            parameter.Rotation = false;
            settings.SaveSettings(parameter);

            using (FrmEditStaff form = new FrmEditStaff())
            {
                form.DisplayData();
                Assert.False(Page(form, "xtraTabPageResearch").PageVisible);
                Assert.False(Page(form, "xtraTabPageRotation").PageVisible);
                Assert.True(Page(form, "xtraTabPageVacation").PageVisible);
            }

            parameter.Research = true;
            parameter.Rotation = true;
            settings.SaveSettings(parameter);
        }
    }
}
